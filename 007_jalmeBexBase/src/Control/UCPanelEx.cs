/*
 * Draws a one-pixel border in BorderColor on whichever sides BorderSide names, after the panel's
 * normal painting. Changing either property repaints the panel so the new border shows at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace jalmeBex.Base.Control
{
    /// <summary>
    /// 带边框的面板: draws the sides named by BorderSide in BorderColor.
    /// </summary>
    public class UCPanelEx : Panel
    {
        private Color m_clrBorder = Color.Gray;
        private ToolStripStatusLabelBorderSides m_enmBorderSide = ToolStripStatusLabelBorderSides.None;

        /// <summary>
        /// The default is gray; the setter invalidates so the border is redrawn in the new color.
        /// </summary>
        public Color BorderColor
        {
            get { return m_clrBorder; }
            set { m_clrBorder = value; Invalidate(); }
        }

        /// <summary>
        /// The sides combine as flags, so Left | Bottom draws two lines. The default None draws no
        /// border.
        /// </summary>
        public ToolStripStatusLabelBorderSides BorderSide
        {
            get { return m_enmBorderSide; }
            set { m_enmBorderSide = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen objPen = new Pen(m_clrBorder))
            {
                // The last visible pixel is at Width - 1. With Width 100 the right line sits at x
                // 99; drawing at x 100 would fall outside the panel.
                int intRight = Width - 1, intBottom = Height - 1;
                if ((m_enmBorderSide & ToolStripStatusLabelBorderSides.Left) != 0) e.Graphics.DrawLine(objPen, 0, 0, 0, intBottom);
                if ((m_enmBorderSide & ToolStripStatusLabelBorderSides.Top) != 0) e.Graphics.DrawLine(objPen, 0, 0, intRight, 0);
                if ((m_enmBorderSide & ToolStripStatusLabelBorderSides.Right) != 0) e.Graphics.DrawLine(objPen, intRight, 0, intRight, intBottom);
                if ((m_enmBorderSide & ToolStripStatusLabelBorderSides.Bottom) != 0) e.Graphics.DrawLine(objPen, 0, intBottom, intRight, intBottom);
            }
        }
    }
}
