using System.Drawing;
using System.Windows.Forms;

namespace jalmeBex.Base.Control
{
    /// <summary>
    /// 扩展按钮: a plain Button carrying the style properties the designer sets.
    /// </summary>
    public class UCButtonEx : Button
    {
        /// <summary>
        /// 按钮样式
        /// </summary>
        public enum ButtonStyleMenu
        {
            Ellipse椭圆,
            Ellipse螺A
        }

        public ButtonStyleMenu ButtonStyle { get; set; }

        /// <summary>
        /// 圆角半径
        /// </summary>
        public int ConerRadius { get; set; }

        public string ImageNameDefalut { get; set; }

        public string ImageNameMouseMove { get; set; }

        public bool IsRadius { get; set; }

        public bool IsShowRect { get; set; }

        public Color MouthMoveColor { get; set; }

        public Color RectColor { get; set; }

        public int RectWidth { get; set; }
    }
}
