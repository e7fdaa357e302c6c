/*
 * Defines a fixed list of named barcode formats, including EAN, UPC, Code 39, Code 128, Code 93,
 * Codabar, PDF417 and others, for choosing a format by name.
 */
namespace BARCODEXLib
{
    /// <summary>
    /// Each member has an explicit value from 0 to 24 with no gaps. Any cast between an integer and
    /// this type depends on these numbers.
    /// </summary>
    public enum bcxType
    {
        bcxEAN13 = 0,
        bcxEAN8 = 1,
        bcxEAN5 = 2,
        bcxEAN2 = 3,
        bcxUPCA = 4,
        bcxUPCE = 5,
        bcxCode39 = 6,
        bcxCode39Ext = 7,
        bcxCode128 = 8,
        bcxCode128A = 9,
        bcxCode128B = 10,
        bcxCode128C = 11,
        bcxEAN128 = 12,
        bcxISSN = 13,
        bcxISBN = 14,
        bcxCodebar = 15,
        bcxCustom = 16,
        bcxInteleave25 = 17,
        bcxCode25 = 18,
        bcxPOSTNet = 19,
        bcxPost25 = 20,
        bcxCode93 = 21,
        bcxPlessey = 22,
        bcxMSI = 23,
        bcxPDF417 = 24
    }
}
