namespace BARCODEXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the BarcodeX control: the default interface _DBarcodeX plus the event
    /// interface. new BarcodeX() creates a BarcodeXClass.
    /// </summary>
    [ComImport, Guid("8E515445-86DF-11D3-A630-444553540001"), CoClass(typeof(BarcodeXClass))]
    public interface BarcodeX : _DBarcodeX, _DBarcodeXEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface of the windowless CBarcodeX object. new CBarcodeX() creates a CBarcodeXClass.
    /// </summary>
    [ComImport, Guid("D89C268B-9C79-473C-AFF1-723FDE210396"), CoClass(typeof(CBarcodeXClass))]
    public interface CBarcodeX : ICBarcodeX
    {
    }
}
