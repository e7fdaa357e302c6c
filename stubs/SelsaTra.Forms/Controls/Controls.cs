// Stand-in for the outside UI controls library SelsaTra.Forms (combo box and grid controls),
// with only the members this program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaTra.Forms.Controls
{
    /// <summary>
    /// Drop-down list whose SelectedValue is the ValueMember text of the chosen row.
    /// </summary>
    public class UCComboBox : UserControl
    {
        private readonly ComboBox m_cboList = new ComboBox();
        private string m_strSelectedValue = "";

        public UCComboBox()
        {
            m_cboList.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cboList.Dock = DockStyle.Fill;
            this.Controls.Add(m_cboList);
            this.Size = new Size(141, 25);
        }

        public Color BorderColor { get; set; }

        public Color HotColor { get; set; }

        public string Placeholder { get; set; }

        public object DataSource
        {
            get { return m_cboList.DataSource; }
            set
            {
                m_cboList.DataSource = value;
                if (value != null && m_strSelectedValue != "") SelectedValue = m_strSelectedValue;
            }
        }

        public string DisplayMember
        {
            get { return m_cboList.DisplayMember; }
            set { m_cboList.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return m_cboList.ValueMember; }
            set { m_cboList.ValueMember = value; }
        }

        /// <summary>
        /// Value of the chosen row as text; setting it chooses the row with that value.
        /// </summary>
        public string SelectedValue
        {
            get
            {
                if (m_cboList.DataSource == null) return m_strSelectedValue;
                object objValue = m_cboList.SelectedValue;
                return objValue == null || objValue is DBNull ? "" : objValue.ToString();
            }
            set
            {
                m_strSelectedValue = value ?? "";
                if (m_cboList.DataSource != null && !string.IsNullOrEmpty(m_cboList.ValueMember))
                {
                    m_cboList.SelectedValue = m_strSelectedValue;
                }
            }
        }
    }

    /// <summary>
    /// Grid with an outside border colour.
    /// </summary>
    public class UCDataGridView : DataGridView
    {
        public Color OutSideBorderColor { get; set; }

        /// <summary>
        /// As on .NET, a click does not edit a check box cell when the grid is edited only programmatically
        /// (Mono's grid would toggle it).
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (EditMode != DataGridViewEditMode.EditProgrammatically) base.OnCellContentClick(e);
        }

        /// <summary>
        /// As on .NET, a click on the current cell does not begin editing it when the grid is edited only programmatically
        /// (Mono's grid would, and its next mouse-down or loss of focus would then commit the check box's editing value
        /// over the value the program set).
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick && EditMode != DataGridViewEditMode.EditProgrammatically);
        }

        /// <summary>
        /// As on .NET, a check box cell whose value is the column's TrueValue shows ticked (Mono's grid only ticks bool values).
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCheckBoxColumn col = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn : null;
            if (col != null && col.TrueValue != null && !(e.Value is bool))
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                Rectangle rect = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, rect, col.TrueValue.Equals(e.Value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                e.Handled = true;
                return;
            }
            base.OnCellPainting(e);
        }
    }
}
