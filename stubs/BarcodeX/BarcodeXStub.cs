// Stands in for the BarcodeX ActiveX control (BarcodeXClass, CLSID 8E515447-...) and its
// windowless CBarcodeX object (CBarcodeXClass, CLSID CE03A5A5-...). Both draw the barcode of a
// caption with ZXing.Net 0.16.11 (System.Drawing). bcxType maps onto ZXing's writers; types
// ZXing has no writer for (EAN5, EAN2, Code25, POSTNet, Post25, Custom) fail with E_NOTIMPL.
// StretchMode is not used: ZXing fits the bars to the width. The control fires its events
// (Click, MouseDown, ...) to the sinks advised on its connection point, through Fire.
namespace BarcodeXStandIn
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using BARCODEXLib;
    using StandIn;
    using ZXing;
    using ZXing.Common;
    using ZXing.Rendering;

    internal static class BarcodeRender
    {
        public static BarcodeWriter Writer(int type, ref string caption, bool showText, int width, int height, string fontName, int fontSize, Color back, Color fore)
        {
            BarcodeFormat format;
            bool gs1 = false;
            string digits = new string((caption ?? "").Where(char.IsDigit).ToArray());
            switch ((bcxType)type)
            {
                case bcxType.bcxEAN13: format = BarcodeFormat.EAN_13; break;
                case bcxType.bcxEAN8: format = BarcodeFormat.EAN_8; break;
                case bcxType.bcxUPCA: format = BarcodeFormat.UPC_A; break;
                case bcxType.bcxUPCE: format = BarcodeFormat.UPC_E; break;
                case bcxType.bcxCode39: case bcxType.bcxCode39Ext: format = BarcodeFormat.CODE_39; break;
                case bcxType.bcxCode128: case bcxType.bcxCode128A: case bcxType.bcxCode128B: case bcxType.bcxCode128C: format = BarcodeFormat.CODE_128; break;
                case bcxType.bcxEAN128: format = BarcodeFormat.CODE_128; gs1 = true; break;
                case bcxType.bcxISBN: format = BarcodeFormat.EAN_13; if (digits.Length == 10) caption = "978" + digits.Substring(0, 9); break;
                case bcxType.bcxISSN: format = BarcodeFormat.EAN_13; if (digits.Length == 8) caption = "977" + digits.Substring(0, 7) + "00"; break;
                case bcxType.bcxCodebar: format = BarcodeFormat.CODABAR; break;
                case bcxType.bcxInteleave25: format = BarcodeFormat.ITF; break;
                case bcxType.bcxCode93: format = BarcodeFormat.CODE_93; break;
                case bcxType.bcxPlessey: format = BarcodeFormat.PLESSEY; break;
                case bcxType.bcxMSI: format = BarcodeFormat.MSI; break;
                case bcxType.bcxPDF417: format = BarcodeFormat.PDF_417; break;
                default: throw new COMException("bcxType " + type + " has no encoder here", unchecked((int)0x80004001));
            }
            return new BarcodeWriter
            {
                Format = format,
                Options = new EncodingOptions { Width = width, Height = height, PureBarcode = !showText, GS1Format = gs1, Margin = 10 },
                Renderer = new BitmapRenderer { Background = back, Foreground = fore, TextFont = new Font(string.IsNullOrEmpty(fontName) ? "Arial" : fontName, fontSize > 0 ? fontSize : 10) }
            };
        }

        public static void Save(string file, ImageFormat fmt, int type, string caption, bool showText, int width, int height, string fontName, int fontSize, Color back, Color fore)
        {
            using (Bitmap bmp = Writer(type, ref caption, showText, width, height, fontName, fontSize, back, fore).Write(caption))
                bmp.Save(file, fmt);
        }
    }

    /// <summary>The windowless object: every call takes all drawing settings.</summary>
    public class CBarcodeXStub : CBarcodeX
    {
        public void CreateBMP(string Filename, int Type, string Caption, int ShowText, int Widht, int Height, int StretchMode, string FontName, int FontSize, int BackColor, int ForeColor)
        {
            BarcodeRender.Save(Filename, ImageFormat.Bmp, Type, Caption, ShowText != 0, Widht, Height, FontName, FontSize, ColorTranslator.FromOle(BackColor), ColorTranslator.FromOle(ForeColor));
        }

        public void CreatePNG(string Filename, int Type, string Caption, int ShowText, int Width, int Height, int StretchMode, string FontName, int FontSize)
        {
            BarcodeRender.Save(Filename, ImageFormat.Png, Type, Caption, ShowText != 0, Width, Height, FontName, FontSize, Color.White, Color.Black);
        }

        /// <summary>The PNG file's bytes, as the byte array a VARIANT carries.</summary>
        public object GetPNGStream(int Type, string Caption, int ShowText, int Width, int Height, int StretchMode, string FontName, int FontSize)
        {
            using (Bitmap bmp = BarcodeRender.Writer(Type, ref Caption, ShowText != 0, Width, Height, FontName, FontSize, Color.White, Color.Black).Write(Caption))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }

    /// <summary>
    /// The control: it draws its Caption as a barcode of its Type. The int results are 0 when done
    /// and -1 when not (Copy, ShowProperties and CreateEMF are not offered here).
    /// </summary>
    public class BarcodeXStub : BarcodeX, IConnectionPointContainer
    {
        public string Caption = "";
        public bcxType Type = bcxType.bcxCode128;
        public bool ShowText = true;
        private readonly ConnectionPoint m_cp;

        public BarcodeXStub() { m_cp = new ConnectionPoint(typeof(_DBarcodeXEvents).GUID, this); }

        public int SinkCount { get { return m_cp.Count; } }

        /// <summary>Raises an event, e.g. Fire(s => s.Click()), as a user action on the control would.</summary>
        public void Fire(Action<_DBarcodeXEvents> raise) { m_cp.Fire(raise); }

        public int Copy() { return -1; }
        public int ShowProperties() { return -1; }
        public int CreateEMF(string Filename) { return -1; }
        public void Refresh() { }
        public void AboutBox() { Console.WriteLine("BarcodeX stand-in: barcodes drawn by ZXing.Net"); }

        public int PaintAt(int hDC, int x, int y, int w, int h)
        {
            try
            {
                string caption = Caption;
                using (Graphics g = Graphics.FromHdc(new IntPtr(hDC)))
                using (Bitmap bmp = BarcodeRender.Writer((int)Type, ref caption, ShowText, w, h, null, 0, Color.White, Color.Black).Write(caption))
                    g.DrawImage(bmp, x, y, w, h);
                return 0;
            }
            catch (Exception) { return -1; }
        }

        public int CreateBMP(string Filename, int Width, int Height) { return Create(Filename, ImageFormat.Bmp, Width, Height); }
        public int CreatePNG(string Filename, int Width, int Height) { return Create(Filename, ImageFormat.Png, Width, Height); }

        /// <summary>The narrowest width in pixels that holds every bar of the caption.</summary>
        public int GetMinWidth()
        {
            string caption = Caption;
            BarcodeWriter w = BarcodeRender.Writer((int)Type, ref caption, false, 0, 0, null, 0, Color.White, Color.Black);
            w.Options.Margin = 0;
            return w.Encode(caption).Width;
        }

        private int Create(string file, ImageFormat fmt, int width, int height)
        {
            try { BarcodeRender.Save(file, fmt, (int)Type, Caption, ShowText, width, height, null, 0, Color.White, Color.Black); return 0; }
            catch (Exception) { return -1; }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DBarcodeXEvents).GUID) ConnectionPoint.NoConnection(out ppCP);
            ppCP = m_cp.AsComObject();
        }
    }
}
