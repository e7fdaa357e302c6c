// Example for 001_AxFingerPrint: the host's part. The AxEpassFP wrapper is given the
// EpassFPStub stand-in as its control (AxHost's private "instance" field, then
// AttachInterfaces, as a container does once the control is created), then enrolls a finger
// image and matches templates through the wrapper. Run: MONO_IOMAP=all xvfb-run -a mono FingerPrintExample.exe
namespace FingerPrintExample
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using AxFingerPrint;
    using FingerPrint;

    /// <summary>AxEpassFP hosted over a managed control instead of a created COM object.</summary>
    public class HostedEpassFP : AxEpassFP
    {
        private static readonly FieldInfo s_instance = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);

        public void AttachStandIn(object control) { s_instance.SetValue(this, control); AttachInterfaces(); }

        /// <summary>Must run before Dispose, which would release the control as a COM object.</summary>
        public void DetachStandIn() { s_instance.SetValue(this, null); }
    }

    public static class Program
    {
        /// <summary>Writes a finger-like image: dark ridges in rings around a centre set by seed.</summary>
        public static void DrawFinger(string file, int seed)
        {
            using (Bitmap bmp = new Bitmap(256, 300))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Black, 3))
            {
                g.Clear(Color.White);
                int cx = 60 + seed * 37 % 140, cy = 80 + seed * 53 % 140;
                for (int r = 8; r < 300; r += 10) g.DrawEllipse(pen, cx - r, cy - r * 5 / 4, 2 * r, r * 5 / 2);
                bmp.Save(file, ImageFormat.Png);
            }
        }

        public static int Main()
        {
            string dir = Path.Combine(Path.GetTempPath(), "FingerPrintExample");
            Directory.CreateDirectory(dir);
            string finger1 = Path.Combine(dir, "finger1.png"), finger2 = Path.Combine(dir, "finger2.png"), capture = Path.Combine(dir, "capture.bmp");
            DrawFinger(finger1, 1);
            DrawFinger(finger2, 2);

            EpassFPStub sensor = new EpassFPStub { FingerImageFile = finger1 };
            HostedEpassFP ax = new HostedEpassFP();
            try { ax.FP_OpenSensor(); }
            catch (AxHost.InvalidActiveXStateException e) { Console.WriteLine("before the control is attached: " + e.GetType().Name); }
            ax.AttachStandIn(sensor);
            ax.FPSecurityLevel = EnumSecurityLevel.SecurityHigh;
            ax.FPRows = 300;
            ax.FPCols = 256;
            ax.FP_OpenSensor();
            Console.WriteLine("sensor open, FPRows=" + ax.FPRows + " FPCols=" + ax.FPCols + " FPSecurityLevel=" + ax.FPSecurityLevel);

            short[] t1 = new short[EpassFPStub.TemplateLength], t2 = new short[EpassFPStub.TemplateLength], t3 = new short[EpassFPStub.TemplateLength];
            int n = 0;
            int got = ax.FP_GetImage_With_Quickly(ref t1[0], ref n, false, capture);
            Console.WriteLine("capture of finger 1: " + got + ", template " + n + " shorts, image " + capture + " " + new FileInfo(capture).Length + " bytes");
            bool enrolled = ax.FP_FingerEnroll(ref t2[0], false);
            sensor.FingerImageFile = finger2;
            int flag = 0;
            got = ax.FP_GetImage_With_AutoDetect(10, 3, ref t3[0], ref n, ref flag, false, null);
            Console.WriteLine("enroll of finger 1 again: " + enrolled + "; capture of finger 2: " + got + " flag=" + flag);

            int same = ax.FP_MatchPrint(ref t1[0], ref t2[0]), other = ax.FP_MatchPrint(ref t1[0], ref t3[0]);
            Console.WriteLine("match finger 1 / finger 1: " + same + ", finger 1 / finger 2: " + other);
            ax.FP_CloseSensor();

            ax.DetachStandIn();
            ax.Dispose();
            bool ok = enrolled && same == 100 && other < same;
            Console.WriteLine(ok ? "done" : "FAILED");
            return ok ? 0 : 1;
        }
    }
}
