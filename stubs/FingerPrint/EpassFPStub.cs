// Stands in for the fingerprint sensor ActiveX control EpassFP.EpassFP (CLSID b3aac440-...).
// The "finger on the sensor" is an image file (FingerImageFile). A capture scales it to
// FPCols x FPRows grey levels, can save that as BMP, and turns it into a template of
// TemplateLength shorts: the ridge orientation of 8 x 8 blocks, in degrees. Like the real
// control it writes the whole template through the single ref short it is given, so the
// caller's buffer must hold TemplateLength shorts. Match scores are 0..100 (100 = the same
// template, about 50 = unrelated); FP_MultiEnroll accepts three captures whose every pair
// scores at least 80, 88 or 95 for a low, normal or high FPSecurityLevel.
namespace FingerPrint
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    public class EpassFPStub : _EpassFP
    {
        public const int TemplateLength = 64;
        public string FingerImageFile;
        public string LastMessage;
        private bool m_blnOpen;
        private short[] m_ident;

        public EnumSensorType FPSensorType { get; set; }
        public EnumImageType FPImageType { get; set; }
        public EnumSecurityLevel FPSecurityLevel { get; set; } = EnumSecurityLevel.SecurityNormal;
        public int FPSensorHand { get; set; }
        public int FPRows { get; set; } = 300;
        public int FPCols { get; set; } = 256;

        public void FP_OpenSensor() { m_blnOpen = true; }
        public void FP_CloseSensor() { m_blnOpen = false; }
        public void FP_FingerDemo(bool yes_OR_No) { }
        public void FP_ShowMsg(string message) { LastMessage = message; }

        public bool FP_FingerEnroll(ref short minu, bool showClearImage)
        {
            int n = 0;
            return FP_GetImage_With_Quickly(ref minu, ref n, showClearImage, null) == 1;
        }

        /// <summary>1 when a finger was read (template in minu, its length in nMinu), 0 otherwise.</summary>
        public int FP_GetImage_With_Quickly(ref short minu, ref int nMinu, bool showClearImage, string fileName)
        {
            short[] t = Capture(fileName);
            if (t == null) return 0;
            Write(ref minu, t);
            nMinu = t.Length;
            return 1;
        }

        public int FP_GetImage_With_AutoDetect(int sensorSleep, int attempNum, ref short minu, ref int nMinu, ref int flag, bool showClearImage, string fileName)
        {
            for (int i = 0; i < Math.Max(1, attempNum); i++)
            {
                if (i > 0) System.Threading.Thread.Sleep(Math.Max(0, sensorSleep));
                if (FP_GetImage_With_Quickly(ref minu, ref nMinu, showClearImage, fileName) == 1) { flag = 1; return 1; }
            }
            flag = 0;
            return 0;
        }

        /// <summary>Averages three captures into one template; 1 if every pair matches, else 0.</summary>
        public int FP_MultiEnroll(ref short minu1, ref short minu2, ref short minu3, ref short minu, ref int nMinu)
        {
            short[] a = Read(ref minu1), b = Read(ref minu2), c = Read(ref minu3);
            int limit = Threshold();
            if (Score(a, b) < limit || Score(a, c) < limit || Score(b, c) < limit) return 0;
            short[] t = new short[TemplateLength];
            for (int i = 0; i < t.Length; i++) t[i] = (short)((a[i] + b[i] + c[i]) / 3);
            Write(ref minu, t);
            nMinu = t.Length;
            return 1;
        }

        public int FP_MatchPrint(ref short minu1, ref short minu2) { return Score(Read(ref minu1), Read(ref minu2)); }

        public void FP_ConvertToIdentTemplate(ref short commonMinu, ref short identMinu) { Write(ref identMinu, Read(ref commonMinu)); }

        public bool FP_Init1ToMany(ref short minu1) { m_ident = Read(ref minu1); return true; }

        /// <summary>Score of minu1 against minu2, or against the template given to FP_Init1ToMany when that was called.</summary>
        public int FP_Match1ToMany(ref short minu1, ref short minu2) { return Score(Read(ref minu1), m_ident ?? Read(ref minu2)); }

        private int Threshold() { return FPSecurityLevel == EnumSecurityLevel.SecurityHigh ? 95 : FPSecurityLevel == EnumSecurityLevel.SecurityLow ? 80 : 88; }

        private short[] Capture(string fileName)
        {
            if (!m_blnOpen || string.IsNullOrEmpty(FingerImageFile) || !File.Exists(FingerImageFile)) return null;
            using (Bitmap src = new Bitmap(FingerImageFile))
            using (Bitmap img = new Bitmap(src, FPCols, FPRows))
            {
                int w = img.Width, h = img.Height;
                int[,] g = new int[w, h];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        Color c = img.GetPixel(x, y);
                        g[x, y] = (c.R * 30 + c.G * 59 + c.B * 11) / 100;
                        if (!string.IsNullOrEmpty(fileName)) img.SetPixel(x, y, Color.FromArgb(g[x, y], g[x, y], g[x, y]));
                    }
                if (!string.IsNullOrEmpty(fileName)) img.Save(fileName, ImageFormat.Bmp);
                // The ridge orientation (0..179 degrees) of each of 8 x 8 blocks, from the grey-level gradients.
                double[] gxx = new double[TemplateLength], gxy = new double[TemplateLength];
                for (int y = 1; y < h - 1; y++)
                    for (int x = 1; x < w - 1; x++)
                    {
                        int dx = g[x + 1, y] - g[x - 1, y], dy = g[x, y + 1] - g[x, y - 1];
                        int k = (y * 8 / h) * 8 + x * 8 / w;
                        gxx[k] += dx * dx - dy * dy;
                        gxy[k] += 2 * dx * dy;
                    }
                short[] t = new short[TemplateLength];
                for (int k = 0; k < TemplateLength; k++) t[k] = (short)(((int)Math.Round(Math.Atan2(gxy[k], gxx[k]) * 90 / Math.PI) + 90 + 180) % 180);
                return t;
            }
        }

        private static int Score(short[] a, short[] b)
        {
            long d = 0;
            for (int i = 0; i < TemplateLength; i++) { int e = Math.Abs(a[i] - b[i]) % 180; d += Math.Min(e, 180 - e); }
            return (int)(100 - d * 100 / (90L * TemplateLength));
        }

        private static unsafe short[] Read(ref short minu)
        {
            short[] t = new short[TemplateLength];
            fixed (short* p = &minu) for (int i = 0; i < t.Length; i++) t[i] = p[i];
            return t;
        }

        private static unsafe void Write(ref short minu, short[] t)
        {
            fixed (short* p = &minu) for (int i = 0; i < t.Length; i++) p[i] = t[i];
        }
    }
}
