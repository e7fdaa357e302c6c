// Example for 003_BARCODEXLib: the host's part against the BarcodeX stand-ins. It draws barcodes
// through the CBarcodeX and BarcodeX interfaces, reads each back with ZXing, and receives the
// control's events through the library's _DBarcodeXEvents_EventProvider (found, as the runtime
// would, through the [ComEventInterface] attribute of _DBarcodeXEvents_Event).
// Run: MONO_IOMAP=all xvfb-run -a mono BarcodeXExample.exe
namespace BarcodeXExample
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using BARCODEXLib;
    using BarcodeXStandIn;
    using ZXing;

    public static class Program
    {
        /// <summary>Creates the event provider the library names for an event interface, over a control.</summary>
        public static object NewEventProvider(Type eventInterface, object control)
        {
            // If the interface has no ComEventInterfaceAttribute, a is null and reading
            // EventProvider throws; the provider type must have a constructor that takes the
            // control as its one argument.
            ComEventInterfaceAttribute a = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            return Activator.CreateInstance(a.EventProvider, control);
        }

        /// <summary>Calls a provider's add_X / remove_X method.</summary>
        public static void Call(object provider, string method, Delegate handler)
        {
            // GetMethod returns null for a name the provider lacks, and the Invoke call then
            // throws.
            provider.GetType().GetMethod(method).Invoke(provider, new object[] { handler });
        }

        public static string Decode(string file)
        {
            using (Bitmap bmp = new Bitmap(file))
            {
                Result r = new BarcodeReader().Decode(bmp);
                // BarcodeReader.Decode returns null when no barcode is found, and that null is
                // passed on instead of text.
                return r == null ? null : r.Text;
            }
        }

        public static int Main()
        {
            string dir = Path.Combine(Path.GetTempPath(), "BarcodeXExample");
            // CreateDirectory does nothing if the folder already exists, so repeated runs
            // overwrite the same three files.
            Directory.CreateDirectory(dir);
            string png = Path.Combine(dir, "code128.png"), bmp = Path.Combine(dir, "ean13.bmp"), ctl = Path.Combine(dir, "code39.bmp");

            CBarcodeX c = new CBarcodeXStub();
            c.CreatePNG(png, (int)bcxType.bcxCode128, "ZY2024000123", 1, 360, 120, 0, "Arial", 10);
            // ColorTranslator.ToOle turns the two colors into OLE color integers.
            c.CreateBMP(bmp, (int)bcxType.bcxEAN13, "690123456789", 1, 300, 120, 0, "Arial", 10, ColorTranslator.ToOle(Color.White), ColorTranslator.ToOle(Color.Black));
            // Only the stream's length is printed; this PDF417 image is never decoded.
            byte[] stream = (byte[])c.GetPNGStream((int)bcxType.bcxPDF417, "P000123", 0, 300, 120, 0, "Arial", 10);
            Console.WriteLine("CBarcodeX: " + png + " reads '" + Decode(png) + "', " + bmp + " reads '" + Decode(bmp) + "', PNG stream " + stream.Length + " bytes");

            BarcodeXStub control = new BarcodeXStub { Caption = "A-12345", Type = bcxType.bcxCode39 };
            BarcodeX bx = control;
            int rc = bx.CreateBMP(ctl, 300, 100);
            Console.WriteLine("BarcodeX: CreateBMP = " + rc + ", " + ctl + " reads '" + Decode(ctl) + "', GetMinWidth = " + bx.GetMinWidth());

            int clicks = 0;
            object provider = NewEventProvider(typeof(_DBarcodeXEvents_Event), control);
            _DBarcodeXEvents_ClickEventHandler onClick = () => clicks++;
            _DBarcodeXEvents_MouseDownEventHandler onDown = (button, shift, x, y) => Console.WriteLine("MouseDown button " + button + " at " + x + "," + y);
            Call(provider, "add_Click", onClick);
            Call(provider, "add_MouseDown", onDown);
            // Fire calls every connected sink, so the MouseDown line prints once here; the later
            // MouseDown after removal prints nothing.
            control.Fire(s => s.MouseDown(1, 0, 10, 20));
            control.Fire(s => s.Click());
            Call(provider, "remove_Click", onClick);
            // Click was removed just before, so clicks stays at 1 after this fire.
            control.Fire(s => s.Click());
            Call(provider, "remove_MouseDown", onDown);
            control.Fire(s => s.MouseDown(1, 0, 30, 40));
            // Click is added again after both handlers were removed, so Dispose has a live
            // connection to release. No event fires afterwards, so clicks remains 1.
            Call(provider, "add_Click", onClick);
            Console.WriteLine("clicks = " + clicks + ", sinks after removing both and adding Click again = " + control.SinkCount);
            ((IDisposable)provider).Dispose();
            Console.WriteLine("sinks after Dispose = " + control.SinkCount);

            // The EAN-13 text read back is the 12 input digits followed by the check digit the
            // symbology adds, which is why it has one more digit than the input.
            bool ok = Decode(png) == "ZY2024000123" && Decode(bmp) == "6901234567892" && rc == 0 && Decode(ctl) == "A-12345" && clicks == 1 && control.SinkCount == 0;
            Console.WriteLine(ok ? "done" : "FAILED");
            return ok ? 0 : 1;
        }
    }
}
