// Stands in for the DICOM export ActiveX control (CLSID 92934613-929d-495b-9d9b-bf62634e13c3).
// LoadDcmFile reads a DICOM Part-10 file (preamble, "DICM", group 0002, then explicit or
// implicit VR little endian, stepping into sequences) and the getters return its tags.
// LoadDcmFile returns 0 when read, 1 when the file cannot be read, 2 when it is not DICOM.
// ExportDcmData gives the file bytes, ExportSmallImage a BMP thumbnail (byte[]) of monochrome
// 8/16-bit pixel data, or null. The data dictionary is built in, so LoadDcmDataDict only checks
// that the given file exists.
namespace DcmExportLib
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Text;

    public class DcmExportStub : _DDcmExport
    {
        private readonly Dictionary<uint, byte[]> m_tags = new Dictionary<uint, byte[]>();
        private byte[] m_file;

        public void AboutBox() { Console.WriteLine("DcmExport stand-in: DICOM Part-10 tag reader"); }
        public bool LoadDcmDataDict(string dcm_dict_name) { return File.Exists(dcm_dict_name); }

        public uint LoadDcmFile(string dcm_file_name)
        {
            ClearDcmDataBuffer();
            byte[] d;
            try { d = File.ReadAllBytes(dcm_file_name); } catch (Exception) { return 1; }
            if (d.Length < 132 || Encoding.ASCII.GetString(d, 128, 4) != "DICM") return 2;
            bool explicitVr = true;
            int pos = 132;
            while (pos + 8 <= d.Length)
            {
                ushort g = BitConverter.ToUInt16(d, pos), e = BitConverter.ToUInt16(d, pos + 2);
                uint tag = ((uint)g << 16) | e, len;
                string vr = null;
                pos += 4;
                if (g == 0xFFFE) { pos += 4; continue; } // item and delimiters: step into the item
                if (g == 2 || explicitVr)
                {
                    vr = Encoding.ASCII.GetString(d, pos, 2);
                    bool longLen = "OB OW OF OD OL SQ UT UN UC UR".Contains(vr);
                    len = longLen ? BitConverter.ToUInt32(d, pos + 4) : BitConverter.ToUInt16(d, pos + 2);
                    pos += longLen ? 8 : 4;
                }
                else { len = BitConverter.ToUInt32(d, pos); pos += 4; }
                if (len == 0xFFFFFFFF) { if (tag == 0x7FE00010) break; continue; } // encapsulated pixels end the walk
                if (vr == "SQ" || (vr == null && tag == 0x00400100)) continue;
                if (pos + len > d.Length) break;
                byte[] v = new byte[len];
                Buffer.BlockCopy(d, pos, v, 0, (int)len);
                if (!m_tags.ContainsKey(tag)) m_tags[tag] = v;
                if (tag == 0x00020010) explicitVr = Encoding.ASCII.GetString(v).TrimEnd('\0', ' ') != "1.2.840.10008.1.2";
                pos += (int)len;
            }
            m_file = d;
            return 0;
        }

        private string Str(uint tag)
        {
            byte[] v;
            if (!m_tags.TryGetValue(tag, out v)) return "";
            string cs = m_tags.ContainsKey(0x00080005) ? Encoding.ASCII.GetString(m_tags[0x00080005]).Trim('\0', ' ') : "";
            Encoding enc = cs.Contains("GB18030") ? Encoding.GetEncoding("GB18030") : cs.Contains("ISO_IR 192") ? Encoding.UTF8 : Encoding.GetEncoding(28591);
            return enc.GetString(v).TrimEnd('\0', ' ');
        }

        private ushort Us(uint tag) { byte[] v; return m_tags.TryGetValue(tag, out v) && v.Length >= 2 ? BitConverter.ToUInt16(v, 0) : (ushort)0; }

        public string GetPatientID() { return Str(0x00100020); }
        public string GetPatientName() { return Str(0x00100010); }
        public string GetPatientBirthdate() { return Str(0x00100030); }
        public string GetStudyID() { return Str(0x00200010); }
        public string GetStudyInstanceUID() { return Str(0x0020000D); }
        public string GetStudyDate() { return Str(0x00080020); }
        public string GetStudyTime() { return Str(0x00080030); }
        public string GetAccessionNumber() { return Str(0x00080050); }
        public string GetStudyDescription() { return Str(0x00081030); }
        public string GetSeriesInstanceUID() { return Str(0x0020000E); }
        public string GetSeriesNumber() { return Str(0x00200011); }
        public string GetModality() { return Str(0x00080060); }
        public string GetSeriesDescription() { return Str(0x0008103E); }
        public string GetSOPInstanceUID() { return Str(0x00080018); }
        public string GetInstanceNumber() { return Str(0x00200013); }
        public string GetSOPClassUID() { return Str(0x00080016); }
        public string GetScheProStepID() { return Str(0x00400009); }
        public void ClearDcmDataBuffer() { m_tags.Clear(); m_file = null; }
        public object ExportDcmData() { return m_file; }

        public object ExportSmallImage()
        {
            int rows = Us(0x00280010), cols = Us(0x00280011), bits = Us(0x00280100);
            byte[] px;
            if (!m_tags.TryGetValue(0x7FE00010, out px) || rows == 0 || cols == 0 || (bits != 8 && bits != 16) || px.Length < rows * cols * bits / 8) return null;
            int[] val = new int[rows * cols];
            int min = int.MaxValue, max = int.MinValue;
            for (int i = 0; i < val.Length; i++)
            {
                val[i] = bits == 8 ? px[i] : BitConverter.ToUInt16(px, i * 2);
                min = Math.Min(min, val[i]); max = Math.Max(max, val[i]);
            }
            double k = 64.0 / Math.Max(rows, cols);
            int w = Math.Max(1, (int)(cols * Math.Min(1, k))), h = Math.Max(1, (int)(rows * Math.Min(1, k)));
            using (Bitmap bmp = new Bitmap(w, h))
            using (MemoryStream ms = new MemoryStream())
            {
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        int g = max == min ? 0 : (val[(y * rows / h) * cols + x * cols / w] - min) * 255 / (max - min);
                        bmp.SetPixel(x, y, Color.FromArgb(g, g, g));
                    }
                bmp.Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }
    }
}
