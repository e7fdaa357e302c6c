using System.ComponentModel;
using System.Windows.Forms;

namespace jalmeBex.Base.Control
{
    /// <summary>
    /// 日期格式
    /// </summary>
    public enum EnmDateTimeFormat
    {
        yyyyMMdd,
        YearMonthDayMinute
    }

    /// <summary>
    /// 掩码日期输入框, Enter moves to the next control. Unfilled positions read as spaces, so with
    /// Mask "0000年90月90日" and nothing typed Text is "    年  月  日".
    /// </summary>
    public class ctlMaskedDateTimePicker_EnterKeyAsTab : MaskedTextBox
    {
        public ctlMaskedDateTimePicker_EnterKeyAsTab()
        {
            this.PromptChar = ' ';
            this.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            this.CutCopyMaskFormat = MaskFormat.IncludePromptAndLiterals;
        }

        public ctlMaskedDateTimePicker_EnterKeyAsTab(IContainer container)
            : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// 日期格式
        /// </summary>
        public EnmDateTimeFormat m_EnmDateTimeFormat { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Only when nobody (e.g. the form's ProcessCmdKey) has moved the focus already.
                if (this.Focused)
                {
                    System.Windows.Forms.Control ctlTop = this.TopLevelControl ?? this.Parent;
                    if (ctlTop != null) ctlTop.SelectNextControl(this, true, true, true, true);
                }
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
