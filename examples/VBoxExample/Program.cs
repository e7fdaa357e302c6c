// Example for 005_VBoxLib: the host's part against the VBox viewer stand-in. It loads images
// through the VBox interface, lays them out 2 x 2, selects a cell, exports it and clears the viewer, and receives
// the viewer's events through the library's _DVBoxEvents_EventProvider (found through the
// [ComEventInterface] attribute of _DVBoxEvents_Event).
// Run: MONO_IOMAP=all xvfb-run -a mono VBoxExample.exe
namespace VBoxExample
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using VBoxLib;
    using VBoxStandIn;

    public static class Program
    {
        /// <summary>Creates the event provider the library names for an event interface, over a control.</summary>
        public static object NewEventProvider(Type eventInterface, object control)
        {
            // Attribute.GetCustomAttribute gives null when the interface has no
            // [ComEventInterface], and then a.EventProvider throws NullReferenceException. The
            // control is passed as the provider constructor's only argument.
            ComEventInterfaceAttribute a = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            return Activator.CreateInstance(a.EventProvider, control);
        }

        /// <summary>Calls a provider's add_X / remove_X method.</summary>
        public static void Call(object provider, string method, Delegate handler)
        {
            // The provider type is known only at run time, from the attribute, so its event
            // accessors are called by name through reflection. A name with no public method makes
            // GetMethod return null and the call throw. An exception raised inside the accessor
            // arrives wrapped in TargetInvocationException.
            provider.GetType().GetMethod(method).Invoke(provider, new object[] { handler });
        }

        /// <summary>
        /// Returns 0 as the exit code when every check at the end holds, and 1 otherwise.
        /// </summary>
        public static int Main()
        {
            string dir = Path.Combine(Path.GetTempPath(), "VBoxExample");
            Directory.CreateDirectory(dir);
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Jpeg };
            string[] files = new string[3];
            for (int i = 0; i < files.Length; i++)
            {
                // The extension is the lower-cased format name, so the files are image0.bmp,
                // image1.png and image2.jpeg.
                files[i] = Path.Combine(dir, "image" + i + "." + formats[i].ToString().ToLower());
                // Widths of 64, 80 and 96 and red levels of 0, 40 and 80 give each file its own
                // size and colour.
                using (Bitmap b = new Bitmap(64 + i * 16, 64))
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.FromArgb(40 * i, 80, 160));
                    b.Save(files[i], formats[i]);
                }
            }

            VBoxStub viewer = new VBoxStub();
            // viewer keeps the stub type for Fire and SinkCount, while every viewer call goes
            // through box, the library's VBox interface.
            VBox box = viewer;
            box.InitControl("");
            box.Arrange(2, 2);
            // The final check expects a to be 0, c to be 2 and the missing file to give -1.
            int a = box.AddDibFile(files[0]), b2 = box.AddPngFile(files[1]), c = box.AddJpgFile(files[2]), bad = box.AddImageFromFile(Path.Combine(dir, "missing.bmp"));
            Console.WriteLine("added images " + a + "," + b2 + "," + c + " (missing file: " + bad + "); images " + box.GetImageCount() + ", cells " + box.GetCellCount());
            // The final check expects cell 1 for this point in the 2 x 2 layout.
            int cell = box.SelectCell(300, 100);
            string export = Path.Combine(dir, "cell.bmp");
            box.ExportBmpEX(export, cell);
            Console.WriteLine("SelectCell(300,100) = " + cell + ", active " + box.GetActiveCellIndex() + ", exported " + export + " " + new FileInfo(export).Length + " bytes");

            object provider = NewEventProvider(typeof(_DVBoxEvents_Event), viewer);
            string dropped = null;
            _DVBoxEvents_MouseDownEventHandler onDown = (button, shift, x, y) => Console.WriteLine("MouseDown button " + button + " at " + x + "," + y);
            // keyCode is passed by reference, so setting it to 0 is meant to change key itself;
            // the final check needs key == 0 to see that write come back through Fire.
            _DVBoxEvents_KeyDownEventHandler onKey = (ref short keyCode, short shift) => { Console.WriteLine("KeyDown " + keyCode + ", handled"); keyCode = 0; };
            _DVBoxEvents_DragDropProc2EventHandler onDrop = data => dropped = data;
            Call(provider, "add_MouseDown", onDown);
            Call(provider, "add_KeyDown", onKey);
            Call(provider, "add_DragDropProc2", onDrop);
            short key = 46;
            viewer.Fire(s => s.MouseDown(1, 0, 300, 100));
            viewer.Fire(s => s.KeyDown(ref key, 0));
            viewer.Fire(s => s.DragDropProc2(files[1]));
            Console.WriteLine("key after handler = " + key + ", dropped " + dropped + ", sinks " + viewer.SinkCount);
            // After all three removals, the next line expects SinkCount to be back at 0.
            Call(provider, "remove_MouseDown", onDown);
            Call(provider, "remove_KeyDown", onKey);
            Call(provider, "remove_DragDropProc2", onDrop);
            Console.WriteLine("sinks after removing all = " + viewer.SinkCount);
            // One handler is added again so that Dispose has a sink left to drop; the final check
            // expects SinkCount 0 after it.
            Call(provider, "add_KeyDown", onKey);
            ((IDisposable)provider).Dispose();
            Console.WriteLine("sinks after add and Dispose = " + viewer.SinkCount);

            // The final check expects no images but still 4 cells, so the 2 x 2 layout set by
            // Arrange must survive ClearData.
            box.ClearData();
            Console.WriteLine("after ClearData: images " + box.GetImageCount() + ", cells " + box.GetCellCount());
            // GetImageCount and SinkCount are read again here, so they reflect the state after
            // ClearData and Dispose.
            bool ok = a == 0 && c == 2 && bad == -1 && box.GetImageCount() == 0 && box.GetCellCount() == 4 && cell == 1 && key == 0 && dropped == files[1] && viewer.SinkCount == 0;
            Console.WriteLine(ok ? "done" : "FAILED");
            return ok ? 0 : 1;
        }
    }
}
