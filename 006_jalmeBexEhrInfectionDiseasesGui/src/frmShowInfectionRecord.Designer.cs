namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    partial class frmShowInfectionRecord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbpTop = new System.Windows.Forms.GroupBox();
            this.m_cmdView = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdQuery = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.m_txtAddress = new System.Windows.Forms.TextBox();
            this.m_dtpEndDate = new jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab(this.components);
            this.m_dtpStartDate = new jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab(this.components);
            this.m_chkDate = new System.Windows.Forms.CheckBox();
            this.m_chkAddress = new System.Windows.Forms.CheckBox();
            this.m_chkName = new System.Windows.Forms.CheckBox();
            this.m_dgvInfRecords = new System.Windows.Forms.DataGridView();
            this.colReportDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPatientCardId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInPatientId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIllName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIllType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIllDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExamineDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_cmsView = new System.Windows.Forms.ToolStripMenuItem();
            this.gbpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvInfRecords)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbpTop
            // 
            this.gbpTop.Controls.Add(this.m_cmdView);
            this.gbpTop.Controls.Add(this.cmdExit);
            this.gbpTop.Controls.Add(this.cmdQuery);
            this.gbpTop.Controls.Add(this.label1);
            this.gbpTop.Controls.Add(this.m_txtName);
            this.gbpTop.Controls.Add(this.m_txtAddress);
            this.gbpTop.Controls.Add(this.m_dtpEndDate);
            this.gbpTop.Controls.Add(this.m_dtpStartDate);
            this.gbpTop.Controls.Add(this.m_chkDate);
            this.gbpTop.Controls.Add(this.m_chkAddress);
            this.gbpTop.Controls.Add(this.m_chkName);
            this.gbpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbpTop.Location = new System.Drawing.Point(0, 0);
            this.gbpTop.Name = "gbpTop";
            this.gbpTop.Size = new System.Drawing.Size(892, 85);
            this.gbpTop.TabIndex = 0;
            this.gbpTop.TabStop = false;
            this.gbpTop.Text = "查询条件";
            // 
            // m_cmdView
            // 
            this.m_cmdView.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_cmdView.Location = new System.Drawing.Point(719, 29);
            this.m_cmdView.Name = "m_cmdView";
            this.m_cmdView.Size = new System.Drawing.Size(73, 32);
            this.m_cmdView.TabIndex = 9;
            this.m_cmdView.Text = "查看";
            this.m_cmdView.UseVisualStyleBackColor = true;
            this.m_cmdView.Click += new System.EventHandler(this.m_cmdView_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdExit.Location = new System.Drawing.Point(806, 29);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(73, 32);
            this.cmdExit.TabIndex = 10;
            this.cmdExit.Text = "关闭";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdQuery
            // 
            this.cmdQuery.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdQuery.Location = new System.Drawing.Point(632, 29);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(73, 32);
            this.cmdQuery.TabIndex = 8;
            this.cmdQuery.Text = "查询";
            this.cmdQuery.UseVisualStyleBackColor = true;
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(239, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "～";
            // 
            // m_txtName
            // 
            this.m_txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtName.Enabled = false;
            this.m_txtName.Location = new System.Drawing.Point(488, 19);
            this.m_txtName.MaxLength = 3;
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(127, 23);
            this.m_txtName.TabIndex = 5;
            // 
            // m_txtAddress
            // 
            this.m_txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtAddress.Enabled = false;
            this.m_txtAddress.Location = new System.Drawing.Point(95, 48);
            this.m_txtAddress.MaxLength = 100;
            this.m_txtAddress.Name = "m_txtAddress";
            this.m_txtAddress.Size = new System.Drawing.Size(520, 23);
            this.m_txtAddress.TabIndex = 7;
            // 
            // m_dtpEndDate
            // 
            this.m_dtpEndDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_dtpEndDate.Enabled = false;
            this.m_dtpEndDate.Font = new System.Drawing.Font("宋体", 10.5F);
            this.m_dtpEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_dtpEndDate.Location = new System.Drawing.Point(263, 19);
            this.m_dtpEndDate.m_EnmDateTimeFormat = jalmeBex.Base.Control.EnmDateTimeFormat.yyyyMMdd;
            this.m_dtpEndDate.Mask = "0000年90月90日";
            this.m_dtpEndDate.Name = "m_dtpEndDate";
            this.m_dtpEndDate.Size = new System.Drawing.Size(141, 23);
            this.m_dtpEndDate.TabIndex = 3;
            this.m_dtpEndDate.ValidatingType = typeof(System.DateTime);
            // 
            // m_dtpStartDate
            // 
            this.m_dtpStartDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_dtpStartDate.Enabled = false;
            this.m_dtpStartDate.Font = new System.Drawing.Font("宋体", 10.5F);
            this.m_dtpStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_dtpStartDate.Location = new System.Drawing.Point(95, 19);
            this.m_dtpStartDate.m_EnmDateTimeFormat = jalmeBex.Base.Control.EnmDateTimeFormat.yyyyMMdd;
            this.m_dtpStartDate.Mask = "0000年90月90日";
            this.m_dtpStartDate.Name = "m_dtpStartDate";
            this.m_dtpStartDate.Size = new System.Drawing.Size(141, 23);
            this.m_dtpStartDate.TabIndex = 1;
            this.m_dtpStartDate.ValidatingType = typeof(System.DateTime);
            // 
            // m_chkDate
            // 
            this.m_chkDate.AutoSize = true;
            this.m_chkDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_chkDate.Location = new System.Drawing.Point(16, 21);
            this.m_chkDate.Name = "m_chkDate";
            this.m_chkDate.Size = new System.Drawing.Size(87, 18);
            this.m_chkDate.TabIndex = 0;
            this.m_chkDate.Text = "按日期： ";
            this.m_chkDate.UseVisualStyleBackColor = true;
            this.m_chkDate.CheckedChanged += new System.EventHandler(this.m_chkDate_CheckedChanged);
            // 
            // m_chkAddress
            // 
            this.m_chkAddress.AutoSize = true;
            this.m_chkAddress.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_chkAddress.Location = new System.Drawing.Point(16, 51);
            this.m_chkAddress.Name = "m_chkAddress";
            this.m_chkAddress.Size = new System.Drawing.Size(80, 18);
            this.m_chkAddress.TabIndex = 6;
            this.m_chkAddress.Text = "按地址：";
            this.m_chkAddress.UseVisualStyleBackColor = true;
            this.m_chkAddress.CheckedChanged += new System.EventHandler(this.m_chkAddress_CheckedChanged);
            // 
            // m_chkName
            // 
            this.m_chkName.AutoSize = true;
            this.m_chkName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_chkName.Location = new System.Drawing.Point(413, 21);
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
            this.colSex,
            this.colAge,
            this.colIllName,
            this.colIllType,
            this.colIllDate,
            this.colExamineDate,
            this.colAddress});
            this.m_dgvInfRecords.ContextMenuStrip = this.contextMenuStrip1;
            this.m_dgvInfRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvInfRecords.Location = new System.Drawing.Point(0, 85);
            this.m_dgvInfRecords.MultiSelect = false;
            this.m_dgvInfRecords.Name = "m_dgvInfRecords";
            this.m_dgvInfRecords.ReadOnly = true;
            this.m_dgvInfRecords.RowHeadersVisible = false;
            this.m_dgvInfRecords.RowTemplate.Height = 23;
            this.m_dgvInfRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvInfRecords.Size = new System.Drawing.Size(892, 488);
            this.m_dgvInfRecords.TabIndex = 1;
            // 
            // colReportDate
            // 
            this.colReportDate.DataPropertyName = "reportdate";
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
            this.colPatientCardId.DataPropertyName = "patientcardid";
            this.colPatientCardId.HeaderText = "门诊号";
            this.colPatientCardId.Name = "colPatientCardId";
            this.colPatientCardId.ReadOnly = true;
            // 
            // colInPatientId
            // 
            this.colInPatientId.DataPropertyName = "inpatientid";
            this.colInPatientId.HeaderText = "住院号";
            this.colInPatientId.Name = "colInPatientId";
            this.colInPatientId.ReadOnly = true;
            // 
            // colSex
            // 
            this.colSex.DataPropertyName = "sexname";
            this.colSex.HeaderText = "性别";
            this.colSex.Name = "colSex";
            this.colSex.ReadOnly = true;
            this.colSex.Width = 50;
            // 
            // colAge
            // 
            this.colAge.DataPropertyName = "age";
            this.colAge.HeaderText = "年龄";
            this.colAge.Name = "colAge";
            this.colAge.ReadOnly = true;
            this.colAge.Width = 80;
            // 
            // colIllName
            // 
            this.colIllName.DataPropertyName = "illname";
            this.colIllName.HeaderText = "疾病";
            this.colIllName.Name = "colIllName";
            this.colIllName.ReadOnly = true;
            this.colIllName.Width = 120;
            // 
            // colIllType
            // 
            this.colIllType.DataPropertyName = "illtype";
            this.colIllType.HeaderText = "疾病类型";
            this.colIllType.Name = "colIllType";
            this.colIllType.ReadOnly = true;
            // 
            // colIllDate
            // 
            this.colIllDate.DataPropertyName = "illdate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.colIllDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.colIllDate.HeaderText = "发病日期";
            this.colIllDate.Name = "colIllDate";
            this.colIllDate.ReadOnly = true;
            // 
            // colExamineDate
            // 
            this.colExamineDate.DataPropertyName = "examinedate";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colExamineDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colExamineDate.HeaderText = "诊断日期";
            this.colExamineDate.Name = "colExamineDate";
            this.colExamineDate.ReadOnly = true;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "address";
            this.colAddress.HeaderText = "病人地址";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Width = 150;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cmsView});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // m_cmsView
            // 
            this.m_cmsView.Name = "m_cmsView";
            this.m_cmsView.Size = new System.Drawing.Size(118, 22);
            this.m_cmsView.Text = "查看记录";
            this.m_cmsView.Click += new System.EventHandler(this.m_cmdView_Click);
            // 
            // frmShowInfectionRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(207)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(892, 573);
            this.Controls.Add(this.m_dgvInfRecords);
            this.Controls.Add(this.gbpTop);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.Name = "frmShowInfectionRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工作站上报的传染病记录---报告医生：";
            this.Load += new System.EventHandler(this.frmShowInfectionRecord_Load);
            this.gbpTop.ResumeLayout(false);
            this.gbpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvInfRecords)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbpTop;
        private System.Windows.Forms.CheckBox m_chkAddress;
        private System.Windows.Forms.CheckBox m_chkDate;
        internal jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab m_dtpEndDate;
        internal jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab m_dtpStartDate;
        private System.Windows.Forms.CheckBox m_chkName;
        private System.Windows.Forms.TextBox m_txtName;
        private System.Windows.Forms.TextBox m_txtAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdQuery;
        private System.Windows.Forms.DataGridView m_dgvInfRecords;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem m_cmsView;
        private System.Windows.Forms.Button m_cmdView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPatientCardId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInPatientId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIllName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIllType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIllDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExamineDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
    }
}
