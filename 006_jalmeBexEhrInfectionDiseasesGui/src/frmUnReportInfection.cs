/*
 * Child window for infection records whose data table belongs to a controller assigned in
 * CreateController. The parameterised constructor stores the report flag and calls
 * m_mthGetUnReportInfection on that controller. Query validates the checked criteria, then builds
 * a row filter on the controller's result view from up to three optional conditions: date range,
 * patient name and doctor name. Report passes the selected row's patient id and infection id to
 * the controller and removes the row from the bound table only when the controller returns true.
 * Each checkbox handler clears its inputs and enables or disables them.
 */
#region NameSpace

using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;

using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Ehr.InfectionDiseases.Service;
using jalmeBex.Base.Gui;

#endregion NameSpace

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 

    /// 类  名：frmUnReportInfection

    /// 功能描述：未报告传染病列表

    /// </summary>
    public class frmUnReportInfection : frmMDI_Child_Base
    {
        /// <summary>
        /// Write-only; it only sets _m_blnIsCanReport, the same flag the parameterised constructor
        /// sets.
        /// </summary>
        public bool m_blnIsCanReport
        {
            set
            {
                this._m_blnIsCanReport = value;
            }
        }
        #region Variable

        private clsCtl_UnReportInfection m_objController;

        internal bool _m_blnIsCanReport = false;
        private System.ComponentModel.IContainer components = null;
        private ToolStripButton tlsReport;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tlsQuery;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tlsClose;
    
        #endregion Variable

        #region frmUnReportInfection

        /// <summary>
        /// Designer使用的默认构造函数

        /// </summary>
        public frmUnReportInfection()
        {
            
            this.InitializeComponent();
            // With auto-generation off, the grid shows only the eight designer columns, each bound
            // to a source column by DataPropertyName.
            m_dgvInfRecords.AutoGenerateColumns = false;
          
        }

        public frmUnReportInfection(bool p_blnIsCanReport)
            : this( )
        {
            this._m_blnIsCanReport = p_blnIsCanReport;
            // Relies on m_objController having been assigned by CreateController before this line;
            // a null controller here would throw.
            m_objController.m_mthGetUnReportInfection();
        }
        #endregion frmUnReportInfection

        #region Method

        public override void CreateController()
        {
            // The controller receives this form through Set_GUI_Apperance before the base
            // CreateController runs.
            this.m_objController = new clsCtl_UnReportInfection();
            this.m_objController.Set_GUI_Apperance(this);

            base.CreateController();

        }

        /// <summary>
        /// 按条件查询结果
        /// </summary>
        private void m_mthQueryInfRecords()
        {
            // On failed validation the previous RowFilter and Sort stay as they were.
            if (!this.m_blnValidate())
            {
                return;
            }

            // One slot per criterion in the order date, name, doctor; unchecked criteria stay
            // empty so m_strConcat leaves them out.
            string[] m_strFilter = { "", "", "" };

            if (this.m_chkDate.Checked)
            {   
                // The same variable holds the converted start value and is then overwritten by the
                // converted end value.
                DateTime dtm = default(DateTime);
                //开始时间
                clsCommon.m_mthConvert(this.m_dtpStartDate.Text, ref dtm);
                m_strFilter[0] += "recorddate_dat >= '" + dtm.ToString() + "'";
                //结束时间

                clsCommon.m_mthConvert(this.m_dtpEndDate.Text, ref dtm);
                // Adding one day and using < keeps the whole end day: when the converted end value
                // is midnight of day D, rows up to just before midnight of D+1 match.
                m_strFilter[0] += " and " + "recorddate_dat < '" + dtm.AddDays(1).ToString() + "'";
            }
            //姓名

            if (this.m_chkName.Checked)
            {
                // Single quotes are doubled so a name containing ' stays inside the filter's
                // string literal; the % on both sides matches the text anywhere in patientname.
                m_strFilter[1] += "patientname like '%" + this.m_txtName.Text.Trim().Replace("'", "''") + "%'";
            }
            //医生
            if (this.m_chkDoctor.Checked)
            {
                m_strFilter[2] += "reportdoctor like '%" + this.m_txtDoctorName.Text.Trim().Replace("'", "''") + "%'";
            }

            // Example: with only the name box checked, {"", "patientname like '%x%'", ""} becomes
            // just the middle condition. With nothing checked the result is an empty string, which
            // clears the RowFilter so every row shows.
            string m_strFilterCondition = m_strConcat(" and ", m_strFilter);

            m_objController.m_dtResult.DefaultView.RowFilter = m_strFilterCondition;
            // Highest seqid_int first.
            m_objController.m_dtResult.DefaultView.Sort = "seqid_int desc";
        }

        /// <summary>
        /// 按日期
        /// </summary>
        private void m_chkDate_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clearing the text on every toggle means a re-checked box starts empty, so
            // m_blnValidate asks for both dates again.
            this.m_dtpStartDate.Text = "";
            this.m_dtpStartDate.Enabled = this.m_chkDate.Checked;
            this.m_dtpEndDate.Text = "";
            this.m_dtpEndDate.Enabled = this.m_chkDate.Checked;
        }

        /// <summary>
        /// 按姓名
        /// </summary>
        private void m_chkName_CheckedChanged(object sender, System.EventArgs e)
        {
            this.m_txtName.Text = "";
            this.m_txtName.Enabled = this.m_chkName.Checked;
        }

        /// <summary>
        /// 按医生
        /// </summary>
        private void m_chkDoctor_CheckedChanged(object sender, System.EventArgs e)
        {
            this.m_txtDoctorName.Text = "";
            this.m_txtDoctorName.Enabled = this.m_chkDoctor.Checked;
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void frmUnReportInfection_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void cmdQuery_Click(object sender, System.EventArgs e)
        {
            this.m_mthQueryInfRecords();
        }

        /// <summary>
        /// 输入验证

        /// </summary>
        private bool m_blnValidate()
        {
            if (this.m_chkDate.Checked)
            {
                //开始日期
                if (this.m_dtpStartDate.Text == "    年  月  日")
                {
                    this.m_mthShowMessage("请选择开始时间！");
                    return false;
                }
                if (this.m_dtpEndDate.Text == "    年  月  日")
                {
                    this.m_mthShowMessage("请选择结束时间！");
                    return false;
                }
            }

            if (this.m_chkName.Checked)
            {
                // Because of Trim, whitespace-only input counts as empty.
                if (string.IsNullOrEmpty(this.m_txtName.Text.Trim()))
                {
                    this.m_mthShowMessage("请输入患者姓名！");
                    return false;
                }
            }
            if (this.m_chkDoctor.Checked)
            {
                if (string.IsNullOrEmpty(this.m_txtDoctorName.Text.Trim()))
                {

                    this.m_mthShowMessage("请输入医生姓名！");
                    return false;

                }

            }

            return true;
        }

        /// <param name="strSplit">SPLIT符号

        /// <param name="p_strValues">需要拼接的源字符串数组

        /// <returns>拼接后的字符串

        private string m_strConcat(string strSplit, params string[] p_strValues)
        {
            string strReturn = "";

            // A null or empty array yields an empty string.
            if (p_strValues == null || p_strValues.Length == 0)
            {
                //如果输入为空则不处理

                return strReturn;
            }

            // A null separator makes the values join with nothing between them.
            if (strSplit == null)
            {
                //SPLIT符号为空直接赋值为空字符串

                strSplit = "";
            }

            // Example: (" and ", "a", "", "b") gives "a and b"; null and empty entries are
            // skipped, so no separator is doubled.
            StringBuilder sbResult = new StringBuilder();

            int iLen = p_strValues.Length;

            for (int i = 0; i < iLen; i++)
            {
                //process null string

                if (!string.IsNullOrEmpty(p_strValues[i]))
                {
                    //Add split when not first
                    if (sbResult.Length > 0)
                    {
                        // The separator goes before every kept value except the first, decided by
                        // whether anything has been appended yet.
                        sbResult.Append(strSplit);
                    }
                    sbResult.Append(p_strValues[i]);
                }
            }

            strReturn = sbResult.ToString();

            return strReturn;
        }

        /// <summary>
        /// 信息提示

        /// </summary>
        private void m_mthShowMessage(string p_strMessage)
        {
            MessageBox.Show(p_strMessage, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tlsReport_Click(object sender, EventArgs e)
        {
            DataGridView dgv = this.m_dgvInfRecords;
            // An empty grid does nothing; a grid with rows but no selection shows a prompt
            // instead.
            if (dgv.Rows.Count == 0 || dgv.SelectedRows == null) return;
            if (dgv.SelectedRows.Count == 0)
                this.m_mthShowMessage("请选择一条报告进行上报！");
            else
            {
                // MultiSelect is false, so index 0 is the only selected row. The cast expects the
                // grid to be bound to table data, whose bound items are DataRowView.
                DataRowView drv = (DataRowView)dgv.SelectedRows[0].DataBoundItem;
                if (drv == null) return;
                string patientId = drv["patientid_chr"].ToString();
                // A null infectionid_int is sent as 0.
                long infectionId = drv["infectionid_int"] == DBNull.Value ? 0 : Convert.ToInt64(drv["infectionid_int"]);
                // The row leaves the grid only when the controller returns true; otherwise the
                // grid is unchanged.
                if (this.m_objController.m_blnReReport(patientId, infectionId))
                {
                    // Removes the row from the table set as DataSource; AcceptChanges then commits
                    // that table's pending changes.
                    DataTable dt = (DataTable)dgv.DataSource;
                    if (dt != null)
                    {
                        dt.Rows.Remove(drv.Row);
                        dt.AcceptChanges();
                    }
                }
            }
        }

        #endregion Method

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        internal System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox gbpTop;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Both date pickers use the mask 0000年90月90日; their Text is what m_blnValidate compares
        /// and what m_mthConvert parses.
        /// </summary>
        internal jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab m_dtpEndDate;
        internal jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab m_dtpStartDate;
        internal System.Windows.Forms.TextBox m_txtDoctorName;
        internal System.Windows.Forms.TextBox m_txtName;
        internal System.Windows.Forms.CheckBox m_chkDate;
        internal System.Windows.Forms.CheckBox m_chkDoctor;
        internal System.Windows.Forms.CheckBox m_chkName;
        /// <summary>
        /// Read-only, single-selection, full-row grid; user adding and deleting rows is turned off,
        /// so rows change only through the data source.
        /// </summary>
        internal System.Windows.Forms.DataGridView m_dgvInfRecords;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnReportInfection));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsClose = new System.Windows.Forms.ToolStripButton();
            this.gbpTop = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_txtDoctorName = new System.Windows.Forms.TextBox();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.m_dtpEndDate = new jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab(this.components);
            this.m_dtpStartDate = new jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab(this.components);
            this.m_chkDate = new System.Windows.Forms.CheckBox();
            this.m_chkDoctor = new System.Windows.Forms.CheckBox();
            this.m_chkName = new System.Windows.Forms.CheckBox();
            this.m_dgvInfRecords = new System.Windows.Forms.DataGridView();
            this.colReportDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPatientCardId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInPatientId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIllName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportDoctor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.gbpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvInfRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsReport,
            this.toolStripSeparator1,
            this.tlsQuery,
            this.toolStripSeparator2,
            this.tlsClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(692, 27);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsReport
            // 
            this.tlsReport.AutoSize = false;
            this.tlsReport.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsReport.Name = "tlsReport";
            this.tlsReport.Size = new System.Drawing.Size(50, 25);
            this.tlsReport.Text = "上报";
            this.tlsReport.Click += new System.EventHandler(this.tlsReport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsQuery
            // 
            this.tlsQuery.AutoSize = false;
            this.tlsQuery.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsQuery.Name = "tlsQuery";
            this.tlsQuery.Size = new System.Drawing.Size(50, 25);
            this.tlsQuery.Text = "查询";
            this.tlsQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsClose
            // 
            this.tlsClose.AutoSize = false;
            this.tlsClose.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsClose.Name = "tlsClose";
            this.tlsClose.Size = new System.Drawing.Size(50, 25);
            this.tlsClose.Text = "关闭";
            this.tlsClose.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // gbpTop
            // 
            this.gbpTop.Controls.Add(this.label1);
            this.gbpTop.Controls.Add(this.m_txtDoctorName);
            this.gbpTop.Controls.Add(this.m_txtName);
            this.gbpTop.Controls.Add(this.m_dtpEndDate);
            this.gbpTop.Controls.Add(this.m_dtpStartDate);
            this.gbpTop.Controls.Add(this.m_chkDate);
            this.gbpTop.Controls.Add(this.m_chkDoctor);
            this.gbpTop.Controls.Add(this.m_chkName);
            this.gbpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbpTop.Location = new System.Drawing.Point(0, 27);
            this.gbpTop.Name = "gbpTop";
            this.gbpTop.Size = new System.Drawing.Size(692, 84);
            this.gbpTop.TabIndex = 13;
            this.gbpTop.TabStop = false;
            this.gbpTop.Text = "查询条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(204, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "～";
            // 
            // m_txtDoctorName
            // 
            this.m_txtDoctorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtDoctorName.Enabled = false;
            this.m_txtDoctorName.Location = new System.Drawing.Point(605, 31);
            this.m_txtDoctorName.MaxLength = 10;
            this.m_txtDoctorName.Name = "m_txtDoctorName";
            this.m_txtDoctorName.Size = new System.Drawing.Size(80, 23);
            this.m_txtDoctorName.TabIndex = 5;
            // 
            // m_txtName
            // 
            this.m_txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtName.Enabled = false;
            this.m_txtName.Location = new System.Drawing.Point(440, 31);
            this.m_txtName.MaxLength = 10;
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(80, 23);
            this.m_txtName.TabIndex = 5;
            // 
            // m_dtpEndDate
            // 
            this.m_dtpEndDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_dtpEndDate.Enabled = false;
            this.m_dtpEndDate.Font = new System.Drawing.Font("宋体", 10.5F);
            this.m_dtpEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_dtpEndDate.Location = new System.Drawing.Point(227, 31);
            this.m_dtpEndDate.m_EnmDateTimeFormat = jalmeBex.Base.Control.EnmDateTimeFormat.YearMonthDayMinute;
            this.m_dtpEndDate.Mask = "0000年90月90日";
            this.m_dtpEndDate.Name = "m_dtpEndDate";
            this.m_dtpEndDate.Size = new System.Drawing.Size(124, 23);
            this.m_dtpEndDate.TabIndex = 3;
            this.m_dtpEndDate.ValidatingType = typeof(System.DateTime);
            // 
            // m_dtpStartDate
            // 
            this.m_dtpStartDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_dtpStartDate.Enabled = false;
            this.m_dtpStartDate.Font = new System.Drawing.Font("宋体", 10.5F);
            this.m_dtpStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_dtpStartDate.Location = new System.Drawing.Point(80, 31);
            this.m_dtpStartDate.m_EnmDateTimeFormat = jalmeBex.Base.Control.EnmDateTimeFormat.YearMonthDayMinute;
            this.m_dtpStartDate.Mask = "0000年90月90日";
            this.m_dtpStartDate.Name = "m_dtpStartDate";
            this.m_dtpStartDate.Size = new System.Drawing.Size(122, 23);
            this.m_dtpStartDate.TabIndex = 1;
            this.m_dtpStartDate.ValidatingType = typeof(System.DateTime);
            // 
            // m_chkDate
            // 
            this.m_chkDate.AutoSize = true;
            this.m_chkDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_chkDate.Location = new System.Drawing.Point(6, 33);
            this.m_chkDate.Name = "m_chkDate";
            this.m_chkDate.Size = new System.Drawing.Size(87, 18);
            this.m_chkDate.TabIndex = 0;
            this.m_chkDate.Text = "按日期： ";
            this.m_chkDate.UseVisualStyleBackColor = true;
            this.m_chkDate.CheckedChanged += new System.EventHandler(this.m_chkDate_CheckedChanged);
            // 
            // m_chkDoctor
            // 
            this.m_chkDoctor.AutoSize = true;
            this.m_chkDoctor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_chkDoctor.Location = new System.Drawing.Point(529, 33);
            this.m_chkDoctor.Name = "m_chkDoctor";
            this.m_chkDoctor.Size = new System.Drawing.Size(80, 18);
            this.m_chkDoctor.TabIndex = 4;
            this.m_chkDoctor.Text = "按医生：";
            this.m_chkDoctor.UseVisualStyleBackColor = true;
            this.m_chkDoctor.CheckedChanged += new System.EventHandler(this.m_chkDoctor_CheckedChanged);
            // 
            // m_chkName
            // 
            this.m_chkName.AutoSize = true;
            this.m_chkName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_chkName.Location = new System.Drawing.Point(364, 33);
            this.m_chkName.Name = "m_chkName";
            this.m_chkName.Size = new System.Drawing.Size(80, 18);
            this.m_chkName.TabIndex = 4;
            this.m_chkName.Text = "按姓名：";
            this.m_chkName.UseVisualStyleBackColor = true;
            this.m_chkName.CheckedChanged += new System.EventHandler(this.m_chkName_CheckedChanged);
            // 
            // m_dgvInfRecords
            // 
            this.m_dgvInfRecords.AllowUserToAddRows = false;
            this.m_dgvInfRecords.AllowUserToDeleteRows = false;
            this.m_dgvInfRecords.AllowUserToResizeRows = false;
            this.m_dgvInfRecords.BackgroundColor = System.Drawing.SystemColors.Info;
            this.m_dgvInfRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.m_dgvInfRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReportDate,
            this.colName,
            this.colPatientCardId,
            this.colInPatientId,
            this.colBirthDate,
            this.colSex,
            this.colIllName,
            this.colReportDoctor});
            this.m_dgvInfRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvInfRecords.Location = new System.Drawing.Point(0, 111);
            this.m_dgvInfRecords.MultiSelect = false;
            this.m_dgvInfRecords.Name = "m_dgvInfRecords";
            this.m_dgvInfRecords.ReadOnly = true;
            this.m_dgvInfRecords.RowHeadersVisible = false;
            this.m_dgvInfRecords.RowTemplate.Height = 23;
            this.m_dgvInfRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvInfRecords.Size = new System.Drawing.Size(692, 312);
            this.m_dgvInfRecords.TabIndex = 14;
            // 
            // colReportDate
            // 
            this.colReportDate.DataPropertyName = "recorddate_dat";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colReportDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.colReportDate.HeaderText = "报告日期";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.ReadOnly = true;
            this.colReportDate.Width = 150;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "patientname";
            this.colName.HeaderText = "患者姓名";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 90;
            // 
            // colPatientCardId
            // 
            this.colPatientCardId.DataPropertyName = "patientcardid_chr";
            this.colPatientCardId.HeaderText = "门诊号";
            this.colPatientCardId.Name = "colPatientCardId";
            this.colPatientCardId.ReadOnly = true;
            // 
            // colInPatientId
            // 
            this.colInPatientId.DataPropertyName = "inpatientid_chr";
            this.colInPatientId.HeaderText = "住院号";
            this.colInPatientId.Name = "colInPatientId";
            this.colInPatientId.ReadOnly = true;
            // 
            // colBirthDate
            // 
            this.colBirthDate.DataPropertyName = "birth_dat";
            this.colBirthDate.HeaderText = "出生日期";
            this.colBirthDate.Name = "colBirthDate";
            this.colBirthDate.ReadOnly = true;
            this.colBirthDate.Width = 120;
            // 
            // colSex
            // 
            this.colSex.DataPropertyName = "sex_chr";
            this.colSex.HeaderText = "性别";
            this.colSex.Name = "colSex";
            this.colSex.ReadOnly = true;
            this.colSex.Width = 50;
            // 
            // colIllName
            // 
            this.colIllName.DataPropertyName = "infectionname";
            this.colIllName.HeaderText = "疾病名称";
            this.colIllName.Name = "colIllName";
            this.colIllName.ReadOnly = true;
            this.colIllName.Width = 120;
            // 
            // colReportDoctor
            // 
            this.colReportDoctor.DataPropertyName = "reportdoctor";
            this.colReportDoctor.HeaderText = "报告医生";
            this.colReportDoctor.Name = "colReportDoctor";
            this.colReportDoctor.ReadOnly = true;
            this.colReportDoctor.Width = 120;
            // 
            // frmUnReportInfection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(207)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(692, 423);
            this.Controls.Add(this.m_dgvInfRecords);
            this.Controls.Add(this.gbpTop);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUnReportInfection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "未报告传染病查询";
            this.Load += new System.EventHandler(this.frmUnReportInfection_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbpTop.ResumeLayout(false);
            this.gbpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvInfRecords)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Grid columns created and bound in InitializeComponent; colReportDate binds
        /// recorddate_dat, the column the date filter tests.
        /// </summary>
        private DataGridViewTextBoxColumn colReportDate;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPatientCardId;
        private DataGridViewTextBoxColumn colInPatientId;
        private DataGridViewTextBoxColumn colBirthDate;
        private DataGridViewTextBoxColumn colSex;
        private DataGridViewTextBoxColumn colIllName;
        private DataGridViewTextBoxColumn colReportDoctor;

        #endregion Designer generated code
    }
}
