namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    partial class frmInfectionManage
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsCorrect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsClose = new System.Windows.Forms.ToolStripButton();
            this.gbpTop = new System.Windows.Forms.GroupBox();
            this.m_chkDate = new System.Windows.Forms.CheckBox();
            this.m_dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.m_dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.m_chkDept = new System.Windows.Forms.CheckBox();
            this.m_txtDept = new System.Windows.Forms.TextBox();
            this.m_chkDoctor = new System.Windows.Forms.CheckBox();
            this.m_cboDoctor = new System.Windows.Forms.ComboBox();
            this.m_chkName = new System.Windows.Forms.CheckBox();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.m_chkAddress = new System.Windows.Forms.CheckBox();
            this.m_txtAddress = new System.Windows.Forms.TextBox();
            this.m_chkAge = new System.Windows.Forms.CheckBox();
            this.m_txtAgeFrom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_txtAgeTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_lstView = new System.Windows.Forms.ListView();
            this.colHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colHeader2 = new System.Windows.Forms.ColumnHeader();
            this.colHeader3 = new System.Windows.Forms.ColumnHeader();
            this.colHeader4 = new System.Windows.Forms.ColumnHeader();
            this.colHeader5 = new System.Windows.Forms.ColumnHeader();
            this.colHeader6 = new System.Windows.Forms.ColumnHeader();
            this.colHeader7 = new System.Windows.Forms.ColumnHeader();
            this.colHeader8 = new System.Windows.Forms.ColumnHeader();
            this.colHeader9 = new System.Windows.Forms.ColumnHeader();
            this.colHeader10 = new System.Windows.Forms.ColumnHeader();
            this.colHeader11 = new System.Windows.Forms.ColumnHeader();
            this.colHeader12 = new System.Windows.Forms.ColumnHeader();
            this.colHeader13 = new System.Windows.Forms.ColumnHeader();
            this.colHeader14 = new System.Windows.Forms.ColumnHeader();
            this.gbpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsQuery,
            this.toolStripSeparator1,
            this.tlsRefresh,
            this.toolStripSeparator2,
            this.tlsCorrect,
            this.toolStripSeparator3,
            this.tlsPrint,
            this.toolStripSeparator4,
            this.tlsPreview,
            this.toolStripSeparator5,
            this.tlsAdd,
            this.toolStripSeparator6,
            this.tlsClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsQuery
            // 
            this.tlsQuery.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsQuery.Name = "tlsQuery";
            this.tlsQuery.Size = new System.Drawing.Size(50, 24);
            this.tlsQuery.Text = "查询";
            this.tlsQuery.Click += new System.EventHandler(this.tlsQuery_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsRefresh
            // 
            this.tlsRefresh.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsRefresh.Name = "tlsRefresh";
            this.tlsRefresh.Size = new System.Drawing.Size(50, 24);
            this.tlsRefresh.Text = "全部";
            this.tlsRefresh.Click += new System.EventHandler(this.tlsRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsCorrect
            // 
            this.tlsCorrect.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsCorrect.Name = "tlsCorrect";
            this.tlsCorrect.Size = new System.Drawing.Size(50, 24);
            this.tlsCorrect.Text = "订正";
            this.tlsCorrect.Click += new System.EventHandler(this.tlsCorrect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsPrint
            // 
            this.tlsPrint.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new System.Drawing.Size(50, 24);
            this.tlsPrint.Text = "打印";
            this.tlsPrint.Click += new System.EventHandler(this.tlsPrint_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsPreview
            // 
            this.tlsPreview.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsPreview.Name = "tlsPreview";
            this.tlsPreview.Size = new System.Drawing.Size(50, 24);
            this.tlsPreview.Text = "预览";
            this.tlsPreview.Click += new System.EventHandler(this.tlsPrint_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsAdd
            // 
            this.tlsAdd.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsAdd.Name = "tlsAdd";
            this.tlsAdd.Size = new System.Drawing.Size(50, 24);
            this.tlsAdd.Text = "新增";
            this.tlsAdd.Click += new System.EventHandler(this.tlsAdd_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 27);
            // 
            // tlsClose
            // 
            this.tlsClose.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tlsClose.Name = "tlsClose";
            this.tlsClose.Size = new System.Drawing.Size(50, 24);
            this.tlsClose.Text = "关闭";
            this.tlsClose.Click += new System.EventHandler(this.tlsClose_Click);
            // 
            // gbpTop
            // 
            this.gbpTop.Controls.Add(this.m_chkDate);
            this.gbpTop.Controls.Add(this.m_dtpStartDate);
            this.gbpTop.Controls.Add(this.label1);
            this.gbpTop.Controls.Add(this.m_dtpEndDate);
            this.gbpTop.Controls.Add(this.m_chkDept);
            this.gbpTop.Controls.Add(this.m_txtDept);
            this.gbpTop.Controls.Add(this.m_chkDoctor);
            this.gbpTop.Controls.Add(this.m_cboDoctor);
            this.gbpTop.Controls.Add(this.m_chkName);
            this.gbpTop.Controls.Add(this.m_txtName);
            this.gbpTop.Controls.Add(this.m_chkAddress);
            this.gbpTop.Controls.Add(this.m_txtAddress);
            this.gbpTop.Controls.Add(this.m_chkAge);
            this.gbpTop.Controls.Add(this.m_txtAgeFrom);
            this.gbpTop.Controls.Add(this.label2);
            this.gbpTop.Controls.Add(this.m_txtAgeTo);
            this.gbpTop.Controls.Add(this.label3);
            this.gbpTop.Location = new System.Drawing.Point(0, 27);
            this.gbpTop.Name = "gbpTop";
            this.gbpTop.Size = new System.Drawing.Size(1000, 84);
            this.gbpTop.TabIndex = 1;
            this.gbpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbpTop.TabStop = false;
            this.gbpTop.Text = "查询条件";
            // 
            // m_chkDate
            // 
            this.m_chkDate.Location = new System.Drawing.Point(8, 22);
            this.m_chkDate.Name = "m_chkDate";
            this.m_chkDate.Size = new System.Drawing.Size(80, 20);
            this.m_chkDate.TabIndex = 2;
            this.m_chkDate.Text = "按日期：";
            this.m_chkDate.UseVisualStyleBackColor = true;
            this.m_chkDate.Checked = true;
            this.m_chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkDate.CheckedChanged += new System.EventHandler(this.m_chkCondition_CheckedChanged);
            // 
            // m_dtpStartDate
            // 
            this.m_dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.m_dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dtpStartDate.Location = new System.Drawing.Point(90, 20);
            this.m_dtpStartDate.Name = "m_dtpStartDate";
            this.m_dtpStartDate.Size = new System.Drawing.Size(110, 23);
            this.m_dtpStartDate.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "～";
            // 
            // m_dtpEndDate
            // 
            this.m_dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.m_dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dtpEndDate.Location = new System.Drawing.Point(222, 20);
            this.m_dtpEndDate.Name = "m_dtpEndDate";
            this.m_dtpEndDate.Size = new System.Drawing.Size(110, 23);
            this.m_dtpEndDate.TabIndex = 5;
            // 
            // m_chkDept
            // 
            this.m_chkDept.Location = new System.Drawing.Point(350, 22);
            this.m_chkDept.Name = "m_chkDept";
            this.m_chkDept.Size = new System.Drawing.Size(80, 20);
            this.m_chkDept.TabIndex = 6;
            this.m_chkDept.Text = "按科室：";
            this.m_chkDept.UseVisualStyleBackColor = true;
            this.m_chkDept.CheckedChanged += new System.EventHandler(this.m_chkCondition_CheckedChanged);
            // 
            // m_txtDept
            // 
            this.m_txtDept.Location = new System.Drawing.Point(432, 20);
            this.m_txtDept.Name = "m_txtDept";
            this.m_txtDept.Size = new System.Drawing.Size(90, 23);
            this.m_txtDept.TabIndex = 7;
            // 
            // m_chkDoctor
            // 
            this.m_chkDoctor.Location = new System.Drawing.Point(540, 22);
            this.m_chkDoctor.Name = "m_chkDoctor";
            this.m_chkDoctor.Size = new System.Drawing.Size(80, 20);
            this.m_chkDoctor.TabIndex = 8;
            this.m_chkDoctor.Text = "按医生：";
            this.m_chkDoctor.UseVisualStyleBackColor = true;
            this.m_chkDoctor.CheckedChanged += new System.EventHandler(this.m_chkCondition_CheckedChanged);
            // 
            // m_cboDoctor
            // 
            this.m_cboDoctor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboDoctor.FormattingEnabled = true;
            this.m_cboDoctor.Location = new System.Drawing.Point(622, 20);
            this.m_cboDoctor.Name = "m_cboDoctor";
            this.m_cboDoctor.Size = new System.Drawing.Size(110, 22);
            this.m_cboDoctor.TabIndex = 9;
            // 
            // m_chkName
            // 
            this.m_chkName.Location = new System.Drawing.Point(8, 54);
            this.m_chkName.Name = "m_chkName";
            this.m_chkName.Size = new System.Drawing.Size(80, 20);
            this.m_chkName.TabIndex = 10;
            this.m_chkName.Text = "按姓名：";
            this.m_chkName.UseVisualStyleBackColor = true;
            this.m_chkName.CheckedChanged += new System.EventHandler(this.m_chkCondition_CheckedChanged);
            // 
            // m_txtName
            // 
            this.m_txtName.Location = new System.Drawing.Point(90, 52);
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(110, 23);
            this.m_txtName.TabIndex = 11;
            // 
            // m_chkAddress
            // 
            this.m_chkAddress.Location = new System.Drawing.Point(222, 54);
            this.m_chkAddress.Name = "m_chkAddress";
            this.m_chkAddress.Size = new System.Drawing.Size(80, 20);
            this.m_chkAddress.TabIndex = 12;
            this.m_chkAddress.Text = "按地址：";
            this.m_chkAddress.UseVisualStyleBackColor = true;
            this.m_chkAddress.CheckedChanged += new System.EventHandler(this.m_chkCondition_CheckedChanged);
            // 
            // m_txtAddress
            // 
            this.m_txtAddress.Location = new System.Drawing.Point(304, 52);
            this.m_txtAddress.Name = "m_txtAddress";
            this.m_txtAddress.Size = new System.Drawing.Size(218, 23);
            this.m_txtAddress.TabIndex = 13;
            // 
            // m_chkAge
            // 
            this.m_chkAge.Location = new System.Drawing.Point(540, 54);
            this.m_chkAge.Name = "m_chkAge";
            this.m_chkAge.Size = new System.Drawing.Size(80, 20);
            this.m_chkAge.TabIndex = 14;
            this.m_chkAge.Text = "按年龄：";
            this.m_chkAge.UseVisualStyleBackColor = true;
            this.m_chkAge.CheckedChanged += new System.EventHandler(this.m_chkCondition_CheckedChanged);
            // 
            // m_txtAgeFrom
            // 
            this.m_txtAgeFrom.Location = new System.Drawing.Point(622, 52);
            this.m_txtAgeFrom.Name = "m_txtAgeFrom";
            this.m_txtAgeFrom.Size = new System.Drawing.Size(45, 23);
            this.m_txtAgeFrom.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(668, 56);
            this.label2.Name = "label2";
            this.label2.TabIndex = 16;
            this.label2.Text = "～";
            // 
            // m_txtAgeTo
            // 
            this.m_txtAgeTo.Location = new System.Drawing.Point(688, 52);
            this.m_txtAgeTo.Name = "m_txtAgeTo";
            this.m_txtAgeTo.Size = new System.Drawing.Size(45, 23);
            this.m_txtAgeTo.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(736, 56);
            this.label3.Name = "label3";
            this.label3.TabIndex = 18;
            this.label3.Text = "岁";
            // 
            // m_lstView
            // 
            this.m_lstView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHeader1,
            this.colHeader2,
            this.colHeader3,
            this.colHeader4,
            this.colHeader5,
            this.colHeader6,
            this.colHeader7,
            this.colHeader8,
            this.colHeader9,
            this.colHeader10,
            this.colHeader11,
            this.colHeader12,
            this.colHeader13,
            this.colHeader14});
            this.m_lstView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lstView.FullRowSelect = true;
            this.m_lstView.GridLines = true;
            this.m_lstView.HideSelection = false;
            this.m_lstView.Location = new System.Drawing.Point(0, 111);
            this.m_lstView.MultiSelect = true;
            this.m_lstView.Name = "m_lstView";
            this.m_lstView.Size = new System.Drawing.Size(1000, 449);
            this.m_lstView.TabIndex = 19;
            this.m_lstView.UseCompatibleStateImageBehavior = false;
            this.m_lstView.View = System.Windows.Forms.View.Details;
            // 
            // colHeader1
            // 
            this.colHeader1.Text = "报告日期";
            this.colHeader1.Width = 150;
            // 
            // colHeader2
            // 
            this.colHeader2.Text = "姓名";
            this.colHeader2.Width = 70;
            // 
            // colHeader3
            // 
            this.colHeader3.Text = "性别";
            this.colHeader3.Width = 45;
            // 
            // colHeader4
            // 
            this.colHeader4.Text = "年龄";
            this.colHeader4.Width = 70;
            // 
            // colHeader5
            // 
            this.colHeader5.Text = "职业";
            this.colHeader5.Width = 80;
            // 
            // colHeader6
            // 
            this.colHeader6.Text = "科室";
            this.colHeader6.Width = 80;
            // 
            // colHeader7
            // 
            this.colHeader7.Text = "疾病";
            this.colHeader7.Width = 120;
            // 
            // colHeader8
            // 
            this.colHeader8.Text = "病例分类";
            this.colHeader8.Width = 80;
            // 
            // colHeader9
            // 
            this.colHeader9.Text = "发病日期";
            this.colHeader9.Width = 90;
            // 
            // colHeader10
            // 
            this.colHeader10.Text = "诊断日期";
            this.colHeader10.Width = 90;
            // 
            // colHeader11
            // 
            this.colHeader11.Text = "地址";
            this.colHeader11.Width = 160;
            // 
            // colHeader12
            // 
            this.colHeader12.Text = "报告医生";
            this.colHeader12.Width = 70;
            // 
            // colHeader13
            // 
            this.colHeader13.Text = "门诊号";
            this.colHeader13.Width = 80;
            // 
            // colHeader14
            // 
            this.colHeader14.Text = "住院号";
            this.colHeader14.Width = 80;
            // 
            // frmInfectionManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmInfectionManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "传染病报告卡管理";
            this.Controls.Add(this.m_lstView);
            this.Controls.Add(this.gbpTop);
            this.Controls.Add(this.toolStrip1);
            this.Load += new System.EventHandler(this.frmInfectionManage_Load);
            this.gbpTop.ResumeLayout(false);
            this.gbpTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripButton tlsQuery;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton tlsRefresh;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton tlsCorrect;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton tlsPrint;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripButton tlsPreview;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton tlsAdd;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton tlsClose;
        internal System.Windows.Forms.GroupBox gbpTop;
        internal System.Windows.Forms.CheckBox m_chkDate;
        internal System.Windows.Forms.DateTimePicker m_dtpStartDate;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.DateTimePicker m_dtpEndDate;
        internal System.Windows.Forms.CheckBox m_chkDept;
        internal System.Windows.Forms.TextBox m_txtDept;
        internal System.Windows.Forms.CheckBox m_chkDoctor;
        internal System.Windows.Forms.ComboBox m_cboDoctor;
        internal System.Windows.Forms.CheckBox m_chkName;
        internal System.Windows.Forms.TextBox m_txtName;
        internal System.Windows.Forms.CheckBox m_chkAddress;
        internal System.Windows.Forms.TextBox m_txtAddress;
        internal System.Windows.Forms.CheckBox m_chkAge;
        internal System.Windows.Forms.TextBox m_txtAgeFrom;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox m_txtAgeTo;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ListView m_lstView;
        internal System.Windows.Forms.ColumnHeader colHeader1;
        internal System.Windows.Forms.ColumnHeader colHeader2;
        internal System.Windows.Forms.ColumnHeader colHeader3;
        internal System.Windows.Forms.ColumnHeader colHeader4;
        internal System.Windows.Forms.ColumnHeader colHeader5;
        internal System.Windows.Forms.ColumnHeader colHeader6;
        internal System.Windows.Forms.ColumnHeader colHeader7;
        internal System.Windows.Forms.ColumnHeader colHeader8;
        internal System.Windows.Forms.ColumnHeader colHeader9;
        internal System.Windows.Forms.ColumnHeader colHeader10;
        internal System.Windows.Forms.ColumnHeader colHeader11;
        internal System.Windows.Forms.ColumnHeader colHeader12;
        internal System.Windows.Forms.ColumnHeader colHeader13;
        internal System.Windows.Forms.ColumnHeader colHeader14;
    }
}
