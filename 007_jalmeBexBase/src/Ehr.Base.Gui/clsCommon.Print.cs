/*
 * Builds a modal print preview that shows a DataWindow's rendered pages and lets the user print
 * them. It also draws dictionary option lists onto a Graphics, with a tick box per entry and
 * sub-entries in brackets, wrapping at a maximum width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Sybase.DataWindow;

namespace jalmeBex.Ehr.Base.Gui
{
    /// <summary>
    /// 公用方法: 打印 (print preview of a DataWindow report, option lists drawn as pictures)
    /// </summary>
    public partial class clsCommon
    {
        #region 打印预览
        /// <summary>
        /// 打印预览: shows the report of p_dwView, page by page, in a modal window whose 打印 button
        /// sends it to a printer chosen in the print dialog. Returns when the window is closed.
        /// </summary>
        public static void PrintDialog(DataWindowControl p_dwView)
        {
            // A null view returns without showing any window.
            if (p_dwView == null)
                return;
            // A form shown with ShowDialog is only hidden when closed, not disposed, so the using
            // block disposes it.
            using (Form frmPreview = new Form())
            {
                frmPreview.Text = "打印预览 " + p_dwView.DataWindowObject;
                frmPreview.StartPosition = FormStartPosition.CenterScreen;
                // The width allows 60 beyond the page for margins and the scroll bar. The height
                // is capped at the screen's working area: a page 1100 high gives 1200, which is
                // cut to 1040 on a 1040-high working area.
                frmPreview.Size = new Size(p_dwView.PageSize.Width + 60,
                    Math.Min(p_dwView.PageSize.Height + 100, Screen.PrimaryScreen.WorkingArea.Height));

                Panel pnlPages = new Panel();
                pnlPages.Dock = DockStyle.Fill;
                pnlPages.AutoScroll = true;
                pnlPages.BackColor = Color.Gray;
                int intTop = 10;
                // Pages are stacked down the panel, 10 apart. AutoSize sets each box's height from
                // its image, so pages 1000 high start at 10, 1020 and 2030.
                for (int i = 0; i < p_dwView.PageCount; i++)
                {
                    PictureBox picPage = new PictureBox();
                    picPage.SizeMode = PictureBoxSizeMode.AutoSize;
                    picPage.Image = p_dwView.RenderPage(i);
                    picPage.Location = new Point(10, intTop);
                    pnlPages.Controls.Add(picPage);
                    intTop += picPage.Height + 10;
                }

                Panel pnlButtons = new Panel();
                pnlButtons.Dock = DockStyle.Top;
                pnlButtons.Height = 36;
                Button cmdPrint = new Button();
                cmdPrint.Text = "打印";
                cmdPrint.Location = new Point(8, 6);
                // A new print document is made on each click and disposed afterwards. It prints
                // only when the dialog returns OK. Any error is shown over the preview, which
                // stays open.
                cmdPrint.Click += delegate
                {
                    try
                    {
                        using (PrintDocument objDoc = p_dwView.CreatePrintDocument())
                        using (System.Windows.Forms.PrintDialog dlgPrint = new System.Windows.Forms.PrintDialog())
                        {
                            dlgPrint.Document = objDoc;
                            if (dlgPrint.ShowDialog(frmPreview) == DialogResult.OK)
                                objDoc.Print();
                        }
                    }
                    catch (Exception objEx)
                    {
                        MessageBox.Show(frmPreview, objEx.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };
                Button cmdClose = new Button();
                cmdClose.Text = "关闭";
                cmdClose.Location = new Point(90, 6);
                cmdClose.Click += delegate { frmPreview.Close(); };
                pnlButtons.Controls.Add(cmdPrint);
                pnlButtons.Controls.Add(cmdClose);
                // Pressing Escape closes the preview, as 关闭 does.
                frmPreview.CancelButton = cmdClose;

                // Docking is laid out from the last control added back to the first. The button
                // bar therefore takes the top, and the page panel fills only what remains.
                frmPreview.Controls.Add(pnlPages);
                frmPreview.Controls.Add(pnlButtons);
                frmPreview.ShowDialog();
                // The page images rendered above are disposed once the window has closed.
                foreach (Control ctl in pnlPages.Controls)
                {
                    PictureBox picPage = ctl as PictureBox;
                    if (picPage != null && picPage.Image != null)
                        picPage.Image.Dispose();
                }
            }
        }
        #endregion

        #region 绘制字典选项
        /// <summary>
        /// 绘制字典选项: draws the dictionary entries whose dictkind_chr is p_intDictKind, each after a
        /// box (p_imgSelected when its dictseqid_chr is in p_intSelectedIdArr, else p_imgNotSelected),
        /// flowing from p_pntLocation and wrapping before p_intMaxWidth. With p_intLevel 2 or more the
        /// entries under each entry (dictkind_chr = its dictseqid_chr) follow it in brackets, down to
        /// p_intLevel levels. p_szSpacing: gap between box and text, and between lines.
        /// p_pntLocation is left at the start of the line under the drawing.
        /// (p_blnOther: the only caller passes false; its meaning is not known and it is not used.)
        /// </summary>
        public static void m_mthDrawPrintBitmap(Graphics p_g, ref Point p_pntLocation, Image p_imgSelected,
            Image p_imgNotSelected, int p_intDictKind, DataTable p_dtbDict, int p_intLevel,
            int[] p_intSelectedIdArr, Font p_fntText, Size p_szSpacing, bool p_blnOther, int p_intMaxWidth)
        {
            // With nothing to draw on or with, the method returns and p_pntLocation is left
            // unchanged.
            if (p_g == null || p_dtbDict == null || p_fntText == null)
                return;
            // The row height must fit whichever box is drawn, so the taller image is used. A
            // missing image counts as 0.
            int intBoxHeight = Math.Max(p_imgSelected == null ? 0 : p_imgSelected.Height,
                p_imgNotSelected == null ? 0 : p_imgNotSelected.Height);
            int intLineHeight = Math.Max((int)Math.Ceiling(p_fntText.GetHeight(p_g)), intBoxHeight) + p_szSpacing.Height;
            int intLeft = p_pntLocation.X;
            Point pntCurrent = p_pntLocation;
            // A bracket advances the pen by its width but never wraps.
            Action<string> m_mthDrawBracket = delegate(string p_strBracket)
            {
                p_g.DrawString(p_strBracket, p_fntText, Brushes.Black, pntCurrent.X, pntCurrent.Y);
                pntCurrent.X += (int)Math.Ceiling(p_g.MeasureString(p_strBracket, p_fntText).Width);
            };
            // The delegate is declared first so that its body can call itself for the next level.
            Action<long, int> m_mthDrawDictLevel = null;
            m_mthDrawDictLevel = delegate(long p_lngParent, int p_intLevelLeft)
            {
                foreach (DataRow drDict in p_dtbDict.Rows)
                {
                    long lngKind, lngSeqId;
                    // Each level scans the whole table. Rows with a non-numeric kind, or with a
                    // kind other than the parent, are skipped.
                    if (!long.TryParse(Convert.ToString(drDict["dictkind_chr"]).Trim(), out lngKind) || lngKind != p_lngParent)
                        continue;
                    if (!long.TryParse(Convert.ToString(drDict["dictseqid_chr"]).Trim(), out lngSeqId))
                        continue;
                    bool blnSelected = p_intSelectedIdArr != null && Array.IndexOf(p_intSelectedIdArr, (int)lngSeqId) >= 0;
                    Image imgBox = blnSelected ? p_imgSelected : p_imgNotSelected;
                    string strName = Convert.ToString(drDict["dictname_vchr"]);
                    int intBoxWidth = imgBox == null ? 0 : imgBox.Width + p_szSpacing.Width;
                    int intWidth = intBoxWidth + (int)Math.Ceiling(p_g.MeasureString(strName, p_fntText).Width);
                    // An entry wraps only when it is not first on its line, so an entry wider than
                    // p_intMaxWidth is still drawn. With intLeft 10, max 300, X at 250 and width
                    // 80, 330 > 300, so it moves to X 10 on the next line.
                    if (pntCurrent.X > intLeft && pntCurrent.X + intWidth > p_intMaxWidth)
                        pntCurrent = new Point(intLeft, pntCurrent.Y + intLineHeight);
                    if (imgBox != null)
                        p_g.DrawImage(imgBox, pntCurrent.X, pntCurrent.Y, imgBox.Width, imgBox.Height);
                    p_g.DrawString(strName, p_fntText, Brushes.Black, pntCurrent.X + intBoxWidth, pntCurrent.Y);
                    pntCurrent.X += intWidth + 6;

                    // The brackets are drawn only when some row has this entry's id as its kind
                    // and levels remain.
                    if (p_intLevelLeft > 1 && p_dtbDict.Select("dictkind_chr = " + lngSeqId.ToString()).Length > 0)
                    {
                        m_mthDrawBracket("（");
                        m_mthDrawDictLevel(lngSeqId, p_intLevelLeft - 1);
                        m_mthDrawBracket("）");
                    }
                }
            };
            // A level of 0 or less is raised to 1, so the top level is always drawn.
            m_mthDrawDictLevel(p_intDictKind, Math.Max(1, p_intLevel));
            // The caller's point moves to the left margin one line below the last line drawn.
            p_pntLocation = new Point(intLeft, pntCurrent.Y + intLineHeight);
        }
        #endregion
    }
}
