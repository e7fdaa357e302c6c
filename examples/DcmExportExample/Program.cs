// Example for 002_AxDcmExportLib: the host's part. The AxDcmExport wrapper is given the
// DcmExportStub stand-in as its control (AxHost's private "instance" field, then
// AttachInterfaces), loads two DICOM files it writes first (explicit and implicit VR) and reads
// their tags through the wrapper; a file that is not DICOM gives the control's error code.
// Run: MONO_IOMAP=all xvfb-run -a mono DcmExportExample.exe
namespace DcmExportExample
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using AxDcmExportLib;

    /// <summary>AxDcmExport hosted over a managed control instead of a created COM object.</summary>
    public class HostedDcmExport : AxDcmExport
    {
        /// <summary>
        /// Looked up once and shared. If AxHost has no private field by this name, GetField returns
        /// null and every SetValue call throws.
        /// </summary>
        private static readonly FieldInfo s_instance = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// The field is set first so that AttachInterfaces, which the wrapper uses to pick up its
        /// control's interfaces, sees the object just assigned.
        /// </summary>
        public void AttachStandIn(object control) { s_instance.SetValue(this, control); AttachInterfaces(); }

        /// <summary>Must run before Dispose, which would release the control as a COM object.</summary>
        public void DetachStandIn() { s_instance.SetValue(this, null); }
    }

    public static class Program
    {
        /// <summary>
        /// Writes a small DICOM Part-10 file (explicit or implicit VR little endian, GB18030 names, a
        /// scheduled procedure step sequence and 16 x 16 8-bit pixels).
        /// </summary>
        public static void WriteSample(string file, string patientName, bool implicitVr)
        {
            Encoding gb = Encoding.GetEncoding("GB18030");
            // Meta and body are built in separate streams because the group-length element written
            // before the meta bytes needs their total size, known only once the meta is complete.
            MemoryStream meta = new MemoryStream(), body = new MemoryStream();
            BinaryWriter m = new BinaryWriter(meta), b = new BinaryWriter(body);
            // E writes body elements with a null VR when implicitVr is set, so the same calls
            // produce either encoding, while the meta elements written with El on m always keep
            // explicit VR.
            Action<ushort, ushort, string, byte[]> E = (g, e, vr, v) => El(b, g, e, implicitVr ? null : vr, v);
            El(m, 0x0002, 0x0001, "OB", new byte[] { 0, 1 });
            El(m, 0x0002, 0x0002, "UI", Ui("1.2.840.10008.5.1.4.1.1.7"));
            El(m, 0x0002, 0x0003, "UI", Ui("1.2.826.0.1.3680043.2.1.4.1"));
            // The transfer syntax written here follows implicitVr, so a reader parses the body the
            // same way E wrote it.
            El(m, 0x0002, 0x0010, "UI", Ui(implicitVr ? "1.2.840.10008.1.2" : "1.2.840.10008.1.2.1"));
            // The specific character set comes first so that readers decode the later PN and LO
            // values with GB18030.
            E(0x0008, 0x0005, "CS", Txt("GB18030", gb));
            E(0x0008, 0x0016, "UI", Ui("1.2.840.10008.5.1.4.1.1.7"));
            E(0x0008, 0x0018, "UI", Ui("1.2.826.0.1.3680043.2.1.4.1"));
            E(0x0008, 0x0020, "DA", Txt("20240315", gb));
            E(0x0008, 0x0030, "TM", Txt("093000", gb));
            E(0x0008, 0x0050, "SH", Txt("ACC20240315", gb));
            E(0x0008, 0x0060, "CS", Txt("CR", gb));
            E(0x0008, 0x1030, "LO", Txt("胸部正位", gb));
            E(0x0008, 0x103E, "LO", Txt("PA", gb));
            E(0x0010, 0x0010, "PN", Txt(patientName, gb));
            E(0x0010, 0x0020, "LO", Txt("P000123", gb));
            E(0x0010, 0x0030, "DA", Txt("19800101", gb));
            E(0x0020, 0x000D, "UI", Ui("1.2.826.0.1.3680043.2.1.2"));
            E(0x0020, 0x000E, "UI", Ui("1.2.826.0.1.3680043.2.1.3"));
            E(0x0020, 0x0010, "SH", Txt("ST01", gb));
            E(0x0020, 0x0011, "IS", Txt("1", gb));
            E(0x0020, 0x0013, "IS", Txt("1", gb));
            E(0x0028, 0x0002, "US", BitConverter.GetBytes((ushort)1));
            E(0x0028, 0x0004, "CS", Txt("MONOCHROME2", gb));
            E(0x0028, 0x0010, "US", BitConverter.GetBytes((ushort)16));
            E(0x0028, 0x0011, "US", BitConverter.GetBytes((ushort)16));
            E(0x0028, 0x0100, "US", BitConverter.GetBytes((ushort)8));
            // Scheduled procedure step sequence, undefined length, one item holding the step id.
            b.Write((ushort)0x0040); b.Write((ushort)0x0100);
            // Only explicit VR writes "SQ" and two reserved bytes; both forms then use 0xFFFFFFFF,
            // the undefined length, so the sequence ends with a delimiter instead of a byte count.
            if (!implicitVr) { b.Write(Encoding.ASCII.GetBytes("SQ")); b.Write((ushort)0); }
            b.Write(0xFFFFFFFF);
            // The item start also has undefined length; item and sequence delimiter tags never
            // carry a VR, which is why they are written directly rather than through E.
            b.Write((ushort)0xFFFE); b.Write((ushort)0xE000); b.Write(0xFFFFFFFF);
            E(0x0040, 0x0009, "SH", Txt("SPS0001", gb));
            // The item delimiter and then the sequence delimiter each have length 0, closing the
            // item and then the sequence.
            b.Write((ushort)0xFFFE); b.Write((ushort)0xE00D); b.Write(0u);
            b.Write((ushort)0xFFFE); b.Write((ushort)0xE0DD); b.Write(0u);
            byte[] px = new byte[256];
            // Each pixel is (column + row) * 8, for example i = 17 gives (1 + 1) * 8 = 16 and i =
            // 255 gives 240, so every value fits in a byte and forms a diagonal ramp.
            for (int i = 0; i < px.Length; i++) px[i] = (byte)((i % 16 + i / 16) * 8);
            E(0x7FE0, 0x0010, "OB", px);
            m.Flush(); b.Flush();
            using (BinaryWriter f = new BinaryWriter(File.Create(file)))
            {
                // A 128-byte preamble of zeros is followed by the "DICM" prefix that marks a
                // Part-10 file.
                f.Write(new byte[128]);
                f.Write(Encoding.ASCII.GetBytes("DICM"));
                // Group length is written as UL through El's explicit path, with a 2-byte length,
                // and counts only the meta bytes that follow.
                El(f, 0x0002, 0x0000, "UL", BitConverter.GetBytes((uint)meta.Length));
                f.Write(meta.ToArray());
                f.Write(body.ToArray());
            }
        }

        /// <summary>
        /// Pads to an even byte count by adding a space and encoding again, for example "1" becomes
        /// "1 " (2 bytes), while "PA" stays as it is.
        /// </summary>
        private static byte[] Txt(string s, Encoding enc) { byte[] v = enc.GetBytes(s); return v.Length % 2 == 0 ? v : enc.GetBytes(s + " "); }
        /// <summary>
        /// UIDs are padded with a NUL instead of a space; ASCII gives one byte per char, so a
        /// 9-char UID becomes 10 bytes.
        /// </summary>
        private static byte[] Ui(string s) { return Encoding.ASCII.GetBytes(s.Length % 2 == 0 ? s : s + "\0"); }

        private static void El(BinaryWriter w, ushort g, ushort e, string vr, byte[] v)
        {
            w.Write(g); w.Write(e);
            if (vr == null) { w.Write((uint)v.Length); w.Write(v); return; } // implicit VR: no VR, 4-byte length
            w.Write(Encoding.ASCII.GetBytes(vr));
            // In explicit VR these VRs take two reserved zero bytes and a 4-byte length (a 12-byte
            // header), while all others use a 2-byte length (an 8-byte header).
            if (vr == "OB" || vr == "OW" || vr == "SQ" || vr == "UN" || vr == "UT") { w.Write((ushort)0); w.Write((uint)v.Length); }
            else w.Write((ushort)v.Length);
            w.Write(v);
        }

        public static int Main()
        {
            string dir = Path.GetTempPath();
            string explicitFile = Path.Combine(dir, "DcmExportExample_explicit.dcm"), implicitFile = Path.Combine(dir, "DcmExportExample_implicit.dcm");
            string notDicom = Path.Combine(dir, "DcmExportExample.txt");
            WriteSample(explicitFile, "张三^ZHANG SAN", false);
            WriteSample(implicitFile, "李四^LI SI", true);
            // 200 bytes exceeds the 132 that the preamble and prefix occupy, so bytes 128 to 131
            // are "xxxx" rather than DICM.
            File.WriteAllText(notDicom, new string('x', 200));

            HostedDcmExport ax = new HostedDcmExport();
            ax.AttachStandIn(new DcmExportLib.DcmExportStub());
            ax.ShowAboutBox();
            // Both encodings must give the same step id, which lives inside the sequence item, so
            // a wrong sequence parse in either case fails the run.
            bool ok = Show(ax, explicitFile) == 0 && ax.GetPatientName() == "张三^ZHANG SAN" && ax.GetScheProStepID() == "SPS0001";
            ok &= Show(ax, implicitFile) == 0 && ax.GetPatientName() == "李四^LI SI" && ax.GetScheProStepID() == "SPS0001";
            uint rc = ax.LoadDcmFile(notDicom);
            Console.WriteLine("LoadDcmFile(" + notDicom + ") = " + rc + " (not DICOM)");
            ok &= rc == 2;
            // The explicit file is loaded again after the failed load, so the check after
            // ClearDcmDataBuffer tests fields that were actually filled.
            ax.LoadDcmFile(explicitFile);
            ax.ClearDcmDataBuffer();
            Console.WriteLine("after ClearDcmDataBuffer: patient id '" + ax.GetPatientID() + "'");
            // An empty patient id after the clear shows the loaded fields were reset; ok gathers
            // every check, and its value sets the exit code.
            ok &= ax.GetPatientID() == "";

            ax.DetachStandIn();
            ax.Dispose();
            Console.WriteLine(ok ? "done" : "FAILED");
            return ok ? 0 : 1;
        }

        /// <summary>Loads a file through the wrapper and prints its fields; LoadDcmFile's result.</summary>
        private static uint Show(AxDcmExportLib.AxDcmExport ax, string file)
        {
            // The fields are printed whatever the load returned, and the code is handed back so
            // Main can compare it with 0.
            uint rc = ax.LoadDcmFile(file);
            Console.WriteLine("LoadDcmFile(" + file + ") = " + rc);
            Console.WriteLine("patient " + ax.GetPatientID() + " " + ax.GetPatientName() + " born " + ax.GetPatientBirthdate());
            Console.WriteLine("study " + ax.GetStudyID() + " " + ax.GetStudyInstanceUID() + " " + ax.GetStudyDate() + " " + ax.GetStudyTime() + " acc " + ax.GetAccessionNumber() + " " + ax.GetStudyDescription());
            Console.WriteLine("series " + ax.GetSeriesNumber() + " " + ax.GetSeriesInstanceUID() + " " + ax.GetModality() + " " + ax.GetSeriesDescription());
            Console.WriteLine("instance " + ax.GetInstanceNumber() + " " + ax.GetSOPInstanceUID() + " class " + ax.GetSOPClassUID() + " step " + ax.GetScheProStepID());
            // Both exports are cast to byte[], so a result of any other type throws
            // InvalidCastException here.
            byte[] data = (byte[])ax.ExportDcmData(), thumb = (byte[])ax.ExportSmallImage();
            Console.WriteLine("ExportDcmData " + data.Length + " bytes, ExportSmallImage " + thumb.Length + " bytes (BMP)");
            return rc;
        }
    }
}
