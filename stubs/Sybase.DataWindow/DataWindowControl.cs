// Stands in for the Sybase DataWindow .NET report control (Sybase.DataWindow.dll: DataWindowControl,
// PrintProperties). It holds no report templates: it keeps only what the caller set (the attributes
// that Modify sets per object, the rows of Retrieve/InsertRow) and lays these out on A4 pages, each
// text object with its text, each picture object with its image, then the columns of the rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sybase.DataWindow
{
    /// <summary>Print settings of a DataWindow (only what the callers set).</summary>
    public class PrintProperties
    {
        public enum PrintOrientation { Default = 0, Landscape = 1, Portrait = 2 }

        public PrintOrientation Orientation { get; set; }

        /// <summary>The DataWindow's print-preview mode; the stand-in keeps it only.</summary>
        public bool Preview { get; set; }
    }

    /// <summary>Report control: Modify/Describe on named objects, rows, and a rendering of the report.</summary>
    public class DataWindowControl : Control
    {
        // Objects in the order they were first named; attributes per object (case-insensitive).
        private readonly List<string> m_lstObjects = new List<string>();
        private readonly Dictionary<string, Dictionary<string, string>> m_dicAttrs =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Image> m_dicPictures =
            new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
        private DataTable m_dtbRows = new DataTable();
        private string m_strDataWindowObject = "";
        private bool m_blnRedraw = true;
        private readonly PrintProperties m_objPrintProperties = new PrintProperties();

        // Size Describe gives for an object whose width/height nobody set (no template layout here):
        // the printable width of an A4 page at 1/100 inch, and five lines of text.
        private const int c_intDefaultWidth = 740;
        private const int c_intDefaultHeight = 100;

        private static readonly Regex s_regModify = new Regex(@"^\s*([A-Za-z_][\w]*)\.(\w+)\s*=\s*'(.*)'\s*$",
            RegexOptions.Singleline);

        public DataWindowControl()
        {
            BackColor = Color.White;
        }

        public string LibraryList { get; set; }

        /// <summary>Choosing a report (even the same one again) starts from an empty report.</summary>
        public string DataWindowObject
        {
            get { return m_strDataWindowObject; }
            set
            {
                m_strDataWindowObject = value ?? "";
                m_lstObjects.Clear();
                m_dicAttrs.Clear();
                m_dicPictures.Clear();
                m_dtbRows = new DataTable();
            }
        }

        public PrintProperties PrintProperties
        {
            get { return m_objPrintProperties; }
        }

        /// <summary>
        /// Sets one attribute: "obj.attr = 'value'" (the value runs from the first to the last quote).
        /// A filename is read into memory at once, so the file may be deleted or rewritten afterwards.
        /// Returns "" on success, else an error text (never throws).
        /// </summary>
        public string Modify(string p_strModString)
        {
            Match m = s_regModify.Match(p_strModString ?? "");
            if (!m.Success)
                return "Line 1 Column 0: incorrect syntax.";
            string strObj = m.Groups[1].Value;
            string strAttr = m.Groups[2].Value.ToLowerInvariant();
            string strValue = m.Groups[3].Value;

            Dictionary<string, string> dicAttrs;
            if (!m_dicAttrs.TryGetValue(strObj, out dicAttrs))
            {
                dicAttrs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                m_dicAttrs.Add(strObj, dicAttrs);
                m_lstObjects.Add(strObj);
            }
            dicAttrs[strAttr] = strValue;
            if (strAttr == "filename")
                m_dicPictures[strObj] = m_imgLoad(strValue);
            if (m_blnRedraw)
                Invalidate();
            return "";
        }

        /// <summary>
        /// "obj.attr": the value set by Modify; width/height give a positive whole number
        /// (the value set, else the stand-in's default size); "!" for anything else.
        /// </summary>
        public string Describe(string p_strPropertyList)
        {
            string strExpr = (p_strPropertyList ?? "").Trim();
            int intDot = strExpr.LastIndexOf('.');
            if (intDot <= 0)
                return "!";
            string strObj = strExpr.Substring(0, intDot);
            string strAttr = strExpr.Substring(intDot + 1).ToLowerInvariant();
            Dictionary<string, string> dicAttrs;
            string strValue = null;
            if (m_dicAttrs.TryGetValue(strObj, out dicAttrs))
                dicAttrs.TryGetValue(strAttr, out strValue);
            if (strAttr == "width" || strAttr == "height")
            {
                int intSize;
                if (strValue != null && int.TryParse(strValue, out intSize) && intSize > 0)
                    return intSize.ToString();
                return (strAttr == "width" ? c_intDefaultWidth : c_intDefaultHeight).ToString();
            }
            return strValue ?? "!";
        }

        /// <summary>The image a picture object shows (null if it has none or its file was not readable).</summary>
        public Image GetPicture(string p_strObject)
        {
            Image img;
            return m_dicPictures.TryGetValue(p_strObject, out img) ? img : null;
        }

        /// <summary>Drops all rows (the objects keep their attributes).</summary>
        public int Reset()
        {
            m_dtbRows.Clear();
            Invalidate();
            return 1;
        }

        /// <summary>Inserts an empty row before p_intRow (0 = at the end); returns its number (1-based).</summary>
        public int InsertRow(int p_intRow)
        {
            DataRow dr = m_dtbRows.NewRow();
            if (p_intRow <= 0 || p_intRow > m_dtbRows.Rows.Count)
                m_dtbRows.Rows.Add(dr);
            else
                m_dtbRows.Rows.InsertAt(dr, p_intRow - 1);
            return m_dtbRows.Rows.IndexOf(dr) + 1;
        }

        /// <summary>Takes the rows of the table (a copy); returns the row count.</summary>
        public int Retrieve(DataTable p_dtbData)
        {
            m_dtbRows = p_dtbData == null ? new DataTable() : p_dtbData.Copy();
            if (m_blnRedraw)
                Invalidate();
            return m_dtbRows.Rows.Count;
        }

        public int SetRedrawOff()
        {
            m_blnRedraw = false;
            return 1;
        }

        public int SetRedrawOn()
        {
            m_blnRedraw = true;
            Invalidate();
            return 1;
        }

        #region Rendering
        // One placed piece of the report: a label and/or an image at a place on a page.
        private class clsCell
        {
            public int m_intPage;
            public Rectangle m_rect;
            public string m_strLabel;
            public string m_strText;
            public Image m_img;
            public bool m_blnPicture;
        }

        private static readonly Font s_fntLabel = new Font(FontFamily.GenericSansSerif, 6.5f);
        private static readonly Font s_fntText = new Font(FontFamily.GenericSansSerif, 9f);
        private static readonly Font s_fntTitle = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold);
        private const int c_intMargin = 40;

        /// <summary>Page size in 1/100 inch (A4), turned for Landscape.</summary>
        public Size PageSize
        {
            get
            {
                return m_objPrintProperties.Orientation == PrintProperties.PrintOrientation.Landscape
                    ? new Size(1169, 827) : new Size(827, 1169);
            }
        }

        public int PageCount
        {
            get
            {
                int intPages = 1;
                foreach (clsCell c in m_lstLayout())
                    intPages = Math.Max(intPages, c.m_intPage + 1);
                return intPages;
            }
        }

        // Flows the objects (in the order first set) and then the row columns over the pages.
        private List<clsCell> m_lstLayout()
        {
            List<clsCell> lst = new List<clsCell>();
            Size szPage = PageSize;
            int intRight = szPage.Width - c_intMargin, intBottom = szPage.Height - c_intMargin;
            int intX = c_intMargin, intY = c_intMargin, intLineH = 0, intPage = 0;
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                List<clsCell> lstSource = new List<clsCell>();
                foreach (string strObj in m_lstObjects)
                {
                    Dictionary<string, string> dicAttrs = m_dicAttrs[strObj];
                    clsCell c = new clsCell();
                    c.m_strLabel = strObj;
                    c.m_blnPicture = dicAttrs.ContainsKey("filename");
                    if (c.m_blnPicture)
                        c.m_img = GetPicture(strObj);
                    else
                    {
                        string strText;
                        dicAttrs.TryGetValue("text", out strText);
                        c.m_strText = strText ?? "";
                    }
                    lstSource.Add(c);
                }
                foreach (DataRow dr in m_dtbRows.Rows)
                {
                    foreach (DataColumn dc in m_dtbRows.Columns)
                        lstSource.Add(new clsCell { m_strLabel = dc.ColumnName, m_strText = Convert.ToString(dr[dc]) });
                }

                foreach (clsCell c in lstSource)
                {
                    Size szLabel = Size.Ceiling(g.MeasureString(c.m_strLabel, s_fntLabel));
                    Size sz;
                    if (c.m_blnPicture)
                    {
                        Size szImg = c.m_img == null ? new Size(12, 12) : c.m_img.Size;
                        if (szImg.Width > intRight - c_intMargin)
                            szImg = new Size(intRight - c_intMargin,
                                szImg.Height * (intRight - c_intMargin) / szImg.Width);
                        // a small picture (a tick box) sits before its name; a large one under it
                        sz = szImg.Height <= 24 ? new Size(szImg.Width + 3 + szLabel.Width, Math.Max(szImg.Height, szLabel.Height))
                            : new Size(Math.Max(szImg.Width, szLabel.Width), szLabel.Height + szImg.Height);
                    }
                    else
                    {
                        Size szText = Size.Ceiling(g.MeasureString(c.m_strText, s_fntText, intRight - c_intMargin));
                        sz = new Size(Math.Min(intRight - c_intMargin, szLabel.Width + 3 + szText.Width),
                            Math.Max(szLabel.Height, szText.Height));
                    }
                    if (intX > c_intMargin && intX + sz.Width > intRight)
                    {
                        intX = c_intMargin;
                        intY += intLineH + 4;
                        intLineH = 0;
                    }
                    if (intY > c_intMargin + 30 && intY + sz.Height > intBottom)
                    {
                        intPage++;
                        intY = c_intMargin + 30;
                        intX = c_intMargin;
                        intLineH = 0;
                    }
                    if (intPage == 0 && intY == c_intMargin)
                        intY += 30; // room for the title on the first page
                    c.m_intPage = intPage;
                    c.m_rect = new Rectangle(intX, intY, sz.Width, sz.Height);
                    lst.Add(c);
                    intX += sz.Width + 14;
                    intLineH = Math.Max(intLineH, sz.Height);
                }
            }
            return lst;
        }

        /// <summary>Draws one page (0-based) of the report in 1/100 inch units.</summary>
        public void DrawPage(Graphics p_g, int p_intPage)
        {
            if (p_intPage == 0)
                p_g.DrawString(m_strDataWindowObject, s_fntTitle, Brushes.Black, c_intMargin, c_intMargin);
            foreach (clsCell c in m_lstLayout())
            {
                if (c.m_intPage != p_intPage)
                    continue;
                Size szLabel = Size.Ceiling(p_g.MeasureString(c.m_strLabel, s_fntLabel));
                if (c.m_blnPicture)
                {
                    Size szImg = c.m_img == null ? new Size(12, 12) : c.m_img.Size;
                    bool blnSmall = szImg.Height <= 24;
                    Rectangle rectImg = blnSmall
                        ? new Rectangle(c.m_rect.X, c.m_rect.Y, szImg.Width, szImg.Height)
                        : new Rectangle(c.m_rect.X, c.m_rect.Y + szLabel.Height,
                            Math.Min(szImg.Width, c.m_rect.Width), c.m_rect.Height - szLabel.Height);
                    if (c.m_img != null)
                        p_g.DrawImage(c.m_img, rectImg);
                    else
                        p_g.DrawRectangle(Pens.Gray, rectImg);
                    p_g.DrawString(c.m_strLabel, s_fntLabel, Brushes.DimGray,
                        blnSmall ? c.m_rect.X + szImg.Width + 3 : c.m_rect.X, c.m_rect.Y);
                }
                else
                {
                    p_g.DrawString(c.m_strLabel, s_fntLabel, Brushes.DimGray, c.m_rect.X, c.m_rect.Y + 2);
                    p_g.DrawString(c.m_strText, s_fntText, Brushes.Black,
                        new RectangleF(c.m_rect.X + szLabel.Width + 3, c.m_rect.Y,
                            c.m_rect.Width - szLabel.Width - 3, c.m_rect.Height + 2));
                }
            }
        }

        /// <summary>One page (0-based) as a white bitmap, one pixel per 1/100 inch.</summary>
        public Bitmap RenderPage(int p_intPage)
        {
            Size sz = PageSize;
            Bitmap bmp = new Bitmap(sz.Width, sz.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                DrawPage(g, p_intPage);
            }
            return bmp;
        }

        /// <summary>A document that prints (or previews) all pages of the report.</summary>
        public PrintDocument CreatePrintDocument()
        {
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = m_strDataWindowObject;
            doc.DefaultPageSettings.Landscape =
                m_objPrintProperties.Orientation == PrintProperties.PrintOrientation.Landscape;
            int intPage = 0;
            doc.BeginPrint += delegate { intPage = 0; };
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                DrawPage(e.Graphics, intPage);
                intPage++;
                e.HasMorePages = intPage < PageCount;
            };
            return doc;
        }

        /// <summary>Prints the report on the default printer; 1 on success, -1 on failure.</summary>
        public int Print()
        {
            try
            {
                using (PrintDocument doc = CreatePrintDocument())
                    doc.Print();
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_blnRedraw)
                DrawPage(e.Graphics, 0);
        }
        #endregion

        // Reads a picture file into memory (missing/unreadable → null).
        private static Image m_imgLoad(string p_strFile)
        {
            try
            {
                if (string.IsNullOrEmpty(p_strFile) || !File.Exists(p_strFile))
                    return null;
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(p_strFile)))
                using (Image img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
