using System.ComponentModel;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
	public partial class frmInfectionUpload
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(jalmeBex.Ehr.InfectionDiseases.Gui.frmInfectionUpload));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel3 = new jalmeBex.Base.Control.UCPanelEx();
			this.cboUploadStatus = new SelsaTra.Forms.Controls.UCComboBox();
			this.btnUpload = new jalmeBex.Base.Control.UCButtonEx();
			this.label3 = new System.Windows.Forms.Label();
			this.btnQuery = new jalmeBex.Base.Control.UCButtonEx();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
			this.dtpBeginTime = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.dgvInfectionData = new SelsaTra.Forms.Controls.UCDataGridView();
			this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colReportData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colZhiYe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJiBing = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBingLiFenLei = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFaBingRiQi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colZhenDuanRiQi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDoctor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUpload = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInfectionData)).BeginInit();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.panel3.BorderColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.panel3.BorderSide = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.panel3.Controls.Add(this.cboUploadStatus);
			this.panel3.Controls.Add(this.btnUpload);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.btnQuery);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.dtpEndTime);
			this.panel3.Controls.Add(this.dtpBeginTime);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1046, 49);
			this.panel3.TabIndex = 1;
			// 
			// cboUploadStatus
			// 
			this.cboUploadStatus.BorderColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.cboUploadStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboUploadStatus.DataSource = null;
			this.cboUploadStatus.DisplayMember = "";
			this.cboUploadStatus.HotColor = System.Drawing.Color.FromArgb(0, 152, 214);
			this.cboUploadStatus.Location = new System.Drawing.Point(409, 11);
			this.cboUploadStatus.Name = "cboUploadStatus";
			this.cboUploadStatus.Placeholder = "";
			this.cboUploadStatus.SelectedValue = "";
			this.cboUploadStatus.Size = new System.Drawing.Size(141, 25);
			this.cboUploadStatus.TabIndex = 35;
			this.cboUploadStatus.ValueMember = "";
			// 
			// btnUpload
			// 
			this.btnUpload.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.btnUpload.ButtonStyle = jalmeBex.Base.Control.UCButtonEx.ButtonStyleMenu.Ellipse螺A;
			this.btnUpload.ConerRadius = 5;
			this.btnUpload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.btnUpload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			this.btnUpload.ForeColor = System.Drawing.Color.FromArgb(73, 90, 118);
			this.btnUpload.Image = ((System.Drawing.Image)(resources.GetObject("btnUpload.Image")));
			this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUpload.ImageNameDefalut = "上传";
			this.btnUpload.ImageNameMouseMove = "上传";
			this.btnUpload.IsRadius = true;
			this.btnUpload.IsShowRect = true;
			this.btnUpload.Location = new System.Drawing.Point(662, 7);
			this.btnUpload.MouthMoveColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.RectColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.btnUpload.RectWidth = 1;
			this.btnUpload.Size = new System.Drawing.Size(129, 32);
			this.btnUpload.TabIndex = 37;
			this.btnUpload.Text = "上报至院平台";
			this.btnUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUpload.UseVisualStyleBackColor = false;
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(364, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 19);
			this.label3.TabIndex = 36;
			this.label3.Text = "状态：";
			// 
			// btnQuery
			// 
			this.btnQuery.BackColor = System.Drawing.Color.FromArgb(58, 151, 238);
			this.btnQuery.ButtonStyle = jalmeBex.Base.Control.UCButtonEx.ButtonStyleMenu.Ellipse椭圆;
			this.btnQuery.ConerRadius = 5;
			this.btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(58, 151, 238);
			this.btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 129, 219);
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			this.btnQuery.ForeColor = System.Drawing.Color.White;
			this.btnQuery.ImageNameDefalut = "";
			this.btnQuery.ImageNameMouseMove = "";
			this.btnQuery.IsRadius = true;
			this.btnQuery.IsShowRect = true;
			this.btnQuery.Location = new System.Drawing.Point(573, 7);
			this.btnQuery.MouthMoveColor = System.Drawing.Color.FromArgb(30, 129, 219);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.RectColor = System.Drawing.Color.FromArgb(0, 124, 177);
			this.btnQuery.RectWidth = 1;
			this.btnQuery.Size = new System.Drawing.Size(70, 32);
			this.btnQuery.TabIndex = 4;
			this.btnQuery.Text = "查询";
			this.btnQuery.UseVisualStyleBackColor = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(204, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(22, 19);
			this.label2.TabIndex = 3;
			this.label2.Text = "至";
			// 
			// dtpEndTime
			// 
			this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
			this.dtpEndTime.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndTime.Location = new System.Drawing.Point(227, 11);
			this.dtpEndTime.Name = "dtpEndTime";
			this.dtpEndTime.Size = new System.Drawing.Size(119, 25);
			this.dtpEndTime.TabIndex = 2;
			// 
			// dtpBeginTime
			// 
			this.dtpBeginTime.CustomFormat = "yyyy-MM-dd";
			this.dtpBeginTime.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			this.dtpBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBeginTime.Location = new System.Drawing.Point(82, 11);
			this.dtpBeginTime.Name = "dtpBeginTime";
			this.dtpBeginTime.Size = new System.Drawing.Size(119, 25);
			this.dtpBeginTime.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "填报时间：";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chkAll);
			this.panel1.Controls.Add(this.dgvInfectionData);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			this.panel1.Location = new System.Drawing.Point(3, 52);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.panel1.Size = new System.Drawing.Size(1046, 445);
			this.panel1.TabIndex = 2;
			// 
			// chkAll
			// 
			this.chkAll.AutoSize = true;
			this.chkAll.Location = new System.Drawing.Point(10, 11);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(15, 14);
			this.chkAll.TabIndex = 1;
			this.chkAll.UseVisualStyleBackColor = true;
			this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
			// 
			// dgvInfectionData
			// 
			this.dgvInfectionData.AllowUserToAddRows = false;
			this.dgvInfectionData.AllowUserToDeleteRows = false;
			this.dgvInfectionData.AllowUserToResizeRows = false;
			this.dgvInfectionData.BackgroundColor = System.Drawing.Color.White;
			this.dgvInfectionData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInfectionData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvInfectionData.ColumnHeadersHeight = 28;
			this.dgvInfectionData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvInfectionData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check,
            this.colReportData,
            this.colName,
            this.colSex,
            this.colAge,
            this.colZhiYe,
            this.colJiBing,
            this.colBingLiFenLei,
            this.colAddress,
            this.colFaBingRiQi,
            this.colZhenDuanRiQi,
            this.colDoctor,
            this.colUpload});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInfectionData.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvInfectionData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvInfectionData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvInfectionData.EnableHeadersVisualStyles = false;
			this.dgvInfectionData.GridColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.dgvInfectionData.Location = new System.Drawing.Point(0, 3);
			this.dgvInfectionData.Name = "dgvInfectionData";
			this.dgvInfectionData.OutSideBorderColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.dgvInfectionData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9.75F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(233, 239, 246);
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInfectionData.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvInfectionData.RowHeadersVisible = false;
			this.dgvInfectionData.RowHeadersWidth = 46;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(233, 239, 246);
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.dgvInfectionData.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvInfectionData.RowTemplate.Height = 26;
			this.dgvInfectionData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvInfectionData.Size = new System.Drawing.Size(1046, 442);
			this.dgvInfectionData.TabIndex = 0;
			this.dgvInfectionData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfectionData_CellClick);
			// 
			// check
			// 
			this.check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.check.FalseValue = "F";
			this.check.HeaderText = "";
			this.check.Name = "check";
			this.check.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.check.TrueValue = "T";
			this.check.Width = 30;
			// 
			// colReportData
			// 
			this.colReportData.HeaderText = "报告日期";
			this.colReportData.Name = "colReportData";
			this.colReportData.Width = 80;
			// 
			// colName
			// 
			this.colName.HeaderText = "患者姓名";
			this.colName.Name = "colName";
			// 
			// colSex
			// 
			this.colSex.HeaderText = "性别";
			this.colSex.Name = "colSex";
			this.colSex.Width = 65;
			// 
			// colAge
			// 
			this.colAge.HeaderText = "年龄";
			this.colAge.Name = "colAge";
			this.colAge.Width = 65;
			// 
			// colZhiYe
			// 
			this.colZhiYe.HeaderText = "患者职业";
			this.colZhiYe.Name = "colZhiYe";
			// 
			// colJiBing
			// 
			this.colJiBing.HeaderText = "疾病";
			this.colJiBing.Name = "colJiBing";
			// 
			// colBingLiFenLei
			// 
			this.colBingLiFenLei.HeaderText = "病例分类";
			this.colBingLiFenLei.Name = "colBingLiFenLei";
			this.colBingLiFenLei.Width = 200;
			// 
			// colAddress
			// 
			this.colAddress.HeaderText = "家庭地址";
			this.colAddress.Name = "colAddress";
			this.colAddress.Width = 200;
			// 
			// colFaBingRiQi
			// 
			this.colFaBingRiQi.HeaderText = "发病日期";
			this.colFaBingRiQi.Name = "colFaBingRiQi";
			this.colFaBingRiQi.Width = 80;
			// 
			// colZhenDuanRiQi
			// 
			this.colZhenDuanRiQi.HeaderText = "诊断日期";
			this.colZhenDuanRiQi.Name = "colZhenDuanRiQi";
			this.colZhenDuanRiQi.Width = 80;
			// 
			// colDoctor
			// 
			this.colDoctor.HeaderText = "报告医生";
			this.colDoctor.Name = "colDoctor";
			// 
			// colUpload
			// 
			this.colUpload.HeaderText = "上传状态";
			this.colUpload.Name = "colUpload";
			// 
			// frmInfectionUpload
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1052, 500);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmInfectionUpload";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Text = "传染病上报";
			this.Load += new System.EventHandler(this.frmInfectionUpload_Load);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInfectionData)).EndInit();
			this.ResumeLayout(false);

		}

		private jalmeBex.Base.Control.UCPanelEx panel3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpEndTime;
		private System.Windows.Forms.DateTimePicker dtpBeginTime;
		private jalmeBex.Base.Control.UCButtonEx btnQuery;
		private jalmeBex.Base.Control.UCButtonEx btnUpload;
		private System.Windows.Forms.Label label3;
		private SelsaTra.Forms.Controls.UCComboBox cboUploadStatus;
		private System.Windows.Forms.Panel panel1;
		private SelsaTra.Forms.Controls.UCDataGridView dgvInfectionData;
		private System.Windows.Forms.DataGridViewCheckBoxColumn check;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReportData;
		private System.Windows.Forms.DataGridViewTextBoxColumn colName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSex;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAge;
		private System.Windows.Forms.DataGridViewTextBoxColumn colZhiYe;
		private System.Windows.Forms.DataGridViewTextBoxColumn colJiBing;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBingLiFenLei;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFaBingRiQi;
		private System.Windows.Forms.DataGridViewTextBoxColumn colZhenDuanRiQi;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDoctor;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUpload;
		private System.Windows.Forms.CheckBox chkAll;
	}
}
