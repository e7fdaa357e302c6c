// Stands in for the VBox image viewer ActiveX control (VBoxClass, CLSID 636A971A-...).
// It keeps the loaded images (BMP/DIB, PNG, JPEG, through System.Drawing) and lays them out on a
// grid of rows x cols cells over a Width x Height pixel area: cell i shows image i. Selecting a
// cell by a point, counting and exporting work; the other _DVBox members do nothing
// (VBoxStub.Members.cs). It fires its events (MouseDown, KeyDown, DragDropProc2, ...) to the
// sinks advised on its connection point, through Fire.
namespace VBoxStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices.ComTypes;
    using StandIn;
    using VBoxLib;

    public partial class VBoxStub : VBox, IConnectionPointContainer
    {
        public int Width = 512, Height = 512;
        public string ConfigFile;
        private readonly List<Bitmap> m_images = new List<Bitmap>();
        private uint m_rows = 1, m_cols = 1;
        private int m_active = -1;
        private readonly ConnectionPoint m_cp;

        public VBoxStub() { m_cp = new ConnectionPoint(typeof(_DVBoxEvents).GUID, this); }

        public int SinkCount { get { return m_cp.Count; } }

        /// <summary>Raises an event, e.g. Fire(s => s.DblClick()), as a user action on the control would.</summary>
        public void Fire(Action<_DVBoxEvents> raise) { m_cp.Fire(raise); }

        public void AboutBox() { Console.WriteLine("VBox stand-in: image grid viewer"); }
        public void InitControl(string config_file_name) { ConfigFile = config_file_name; ClearData(); Arrange(1, 1); }
        public void Arrange(uint row_count, uint col_count) { m_rows = Math.Max(1, row_count); m_cols = Math.Max(1, col_count); m_active = -1; }

        /// <summary>Index of the new image, or -1 when the file cannot be read as an image.</summary>
        public int AddImageFromFile(string file_name)
        {
            try
            {
                using (Image img = Image.FromFile(file_name)) m_images.Add(new Bitmap(img));
                return m_images.Count - 1;
            }
            catch (Exception) { return -1; }
        }

        public int AddDibFile(string dib_file) { return AddImageFromFile(dib_file); }
        public int AddJpgFile(string dib_file) { return AddImageFromFile(dib_file); }
        public int AddPngFile(string png_file) { return AddImageFromFile(png_file); }

        public void ClearData()
        {
            foreach (Bitmap b in m_images) b.Dispose();
            m_images.Clear();
            m_active = -1;
        }

        public uint GetImageCount() { return (uint)m_images.Count; }
        public uint GetCellCount() { return m_rows * m_cols; }
        public int GetActiveCellIndex() { return m_active; }
        public int GetImageIndexOfCell(int cell_index) { return cell_index >= 0 && cell_index < GetCellCount() && cell_index < m_images.Count ? cell_index : -1; }

        /// <summary>Makes the cell under the point active; its index, or -1 outside the grid.</summary>
        public int SelectCell(int x, int y)
        {
            if (x < 0 || y < 0 || x >= Width || y >= Height) return -1;
            m_active = (int)((y * m_rows / Height) * m_cols + x * m_cols / Width);
            return m_active;
        }

        /// <summary>The BMP file bytes of the image shown in the cell, or null for an empty cell.</summary>
        public object ExportBmp(int cell_index)
        {
            int i = GetImageIndexOfCell(cell_index);
            if (i < 0) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                m_images[i].Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        public void ExportBmpEX(string flieName, int index)
        {
            byte[] bmp = (byte[])ExportBmp(index);
            if (bmp != null) File.WriteAllBytes(flieName, bmp);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DVBoxEvents).GUID) ConnectionPoint.NoConnection(out ppCP);
            ppCP = m_cp.AsComObject();
        }
    }
}
