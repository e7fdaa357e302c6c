/*
 * Dialog that lets the user tick report card types in a checked list and prints them through
 * clsCtl_PrintSelected into a hidden DataWindow control. The record-taking constructor either
 * reloads the record through the controller or keeps the passed object, decides whether the annex
 * is printed, then has the controller fill the list for the infection type. The constructor body
 * uses m_objController without creating it, so CreateController must already have set it. Print
 * passes the checked items to the controller; Cancel closes the form.
 */
#define Trace

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using jalmeBex.Base.Gui;
using System.Diagnostics;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Base.Global.Info;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
	/// <summary>
	/// 报告卡打印选择窗体。
	/// </summary>
	public class frmPrintSelected : frmMDI_Child_Base
	{
		private clsCtl_PrintSelected m_objController;
		public int m_intPrintType
		{
			get{return _m_intPrintType;}
			set { _m_intPrintType = value;}
		}
        internal int _m_intPrintType = 0;
        internal clsInfectionRecord_VO _m_objRecord;
        /// <summary>
        /// Cleared only by the annex rule in the record-taking constructor.
        /// </summary>
        internal bool _m_blnIsAnnexPrinted = true; // 默认为打印

        private System.Windows.Forms.Button m_cmdPrint;
        private System.Windows.Forms.Button m_cmdCancel;
        private System.Windows.Forms.ColumnHeader m_colChkSelect;
        internal System.Windows.Forms.ListView m_lsvSelected;
        internal Sybase.DataWindow.DataWindowControl m_dwView;
        private System.ComponentModel.IContainer components = null;

        public string m_strPrintButtonText
        {
            set { m_cmdPrint.Text = value; }
        }

        public override void CreateController()
        {
            //建立名为m_objController的Controller   
            m_objController = new clsCtl_PrintSelected();
            m_objController.Set_GUI_Apperance(this);
        }

        public frmPrintSelected()
        {
            InitializeComponent();
        }

        public frmPrintSelected(clsInfectionRecord_VO p_objVO, bool p_blnIsRetrieved, int p_intInfectionType, int p_intPrintType) //传医师报告选择打印
            : this()
        {
            // Without a patient ID or record date, _m_objRecord stays null and the print type,
            // annex flag and list filling are all skipped.
            if (p_objVO == null || string.IsNullOrEmpty(p_objVO.m_strPatientID_chr) || string.IsNullOrEmpty(p_objVO.m_strRecordDate_dat))
            {
                _m_objRecord = null;
                return;
            }

            _m_intPrintType = p_intPrintType;
            if (p_blnIsRetrieved)
            {
                m_objController.m_mthGetInfectionRecordVO(p_objVO.m_strPatientID_chr, p_objVO.m_strRecordDate_dat, _m_intPrintType, out _m_objRecord);
            }
            else
            {
                _m_objRecord = p_objVO;
            }

            string strType = clsGlobalParameterSettingTool.s_strGetSysParameterValue("8005", clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
            if (strType != "0")
            {
                // The annex is dropped only when the parameter is not "0", the ill type is
                // CaseType_02, the birthday plus 15 years is before now, and the infection type's
                // text equals the parameter; e.g. parameter "3", infection type 3, patient aged 20
                // gives false.
                if (p_objVO.m_intIllType2_int == (int)IllType02.CaseType_02 && p_objVO.m_dtmBirthday_dat.AddYears(15) < DateTime.Now && p_intInfectionType.ToString() == strType)
                {
                    _m_blnIsAnnexPrinted = false;
                }
            }

			// For zero or negative types the list stays empty, so Print does nothing.
			if(p_intInfectionType > 0)
			{
				m_objController.mthGetInfectionConfigAndShow(p_intInfectionType);
			}
        }

        private void m_cmdPrint_Click(object sender, EventArgs e)
        {
            if (m_lsvSelected.CheckedItems == null || m_lsvSelected.CheckedItems.Count <= 0)
            {
                return;
            }

            // 进一步打印
            string[] astrReportInfo = new string[m_lsvSelected.CheckedItems.Count];
            for (int intI = 0; intI < astrReportInfo.Length; intI++)
            {
                // Each checked item's Name, not its displayed text, identifies the report, in
                // CheckedItems order.
                astrReportInfo[intI] = m_lsvSelected.CheckedItems[intI].Name;
            }

            // The hidden m_dwView is handed over by reference as the controller's print surface.
            m_objController.m_mthPrint(ref m_dwView,astrReportInfo, _m_intPrintType);
        }

        private void m_cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintSelected));
            this.m_lsvSelected = new System.Windows.Forms.ListView();
            this.m_colChkSelect = new System.Windows.Forms.ColumnHeader();
            this.m_cmdPrint = new System.Windows.Forms.Button();
            this.m_cmdCancel = new System.Windows.Forms.Button();
            this.m_dwView = new Sybase.DataWindow.DataWindowControl();
            this.SuspendLayout();
            // 
            // m_lsvSelected
            // 
            this.m_lsvSelected.CheckBoxes = true;
            this.m_lsvSelected.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colChkSelect});
            this.m_lsvSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_lsvSelected.GridLines = true;
            this.m_lsvSelected.Location = new System.Drawing.Point(0, 0);
            this.m_lsvSelected.Name = "m_lsvSelected";
            this.m_lsvSelected.Size = new System.Drawing.Size(216, 222);
            this.m_lsvSelected.TabIndex = 0;
            this.m_lsvSelected.UseCompatibleStateImageBehavior = false;
            this.m_lsvSelected.View = System.Windows.Forms.View.Details;
            // 
            // m_colChkSelect
            // 
            this.m_colChkSelect.Text = "报告卡类型";
            this.m_colChkSelect.Width = 200;
            // 
            // m_cmdPrint
            // 
            this.m_cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cmdPrint.Location = new System.Drawing.Point(25, 228);
            this.m_cmdPrint.Name = "m_cmdPrint";
            this.m_cmdPrint.Size = new System.Drawing.Size(76, 28);
            this.m_cmdPrint.TabIndex = 297;
            this.m_cmdPrint.Text = "打印";
            this.m_cmdPrint.UseVisualStyleBackColor = true;
            this.m_cmdPrint.Click += new System.EventHandler(this.m_cmdPrint_Click);
            // 
            // m_cmdCancel
            // 
            this.m_cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cmdCancel.Location = new System.Drawing.Point(115, 228);
            this.m_cmdCancel.Name = "m_cmdCancel";
            this.m_cmdCancel.Size = new System.Drawing.Size(76, 28);
            this.m_cmdCancel.TabIndex = 297;
            this.m_cmdCancel.Text = "取消";
            this.m_cmdCancel.UseVisualStyleBackColor = true;
            this.m_cmdCancel.Click += new System.EventHandler(this.m_cmdCancel_Click);
            // 
            // m_dwView
            // 
            this.m_dwView.DataWindowObject = "";
            this.m_dwView.LibraryList = "";
            this.m_dwView.Location = new System.Drawing.Point(35, 236);
            this.m_dwView.Name = "m_dwView";
            this.m_dwView.Size = new System.Drawing.Size(56, 12);
            this.m_dwView.TabIndex = 298;
            this.m_dwView.Visible = false;
            // 
            // frmPrintSelected
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(207)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(216, 260);
            this.Controls.Add(this.m_cmdCancel);
            this.Controls.Add(this.m_cmdPrint);
            this.Controls.Add(this.m_lsvSelected);
            this.Controls.Add(this.m_dwView);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrintSelected";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印选择";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
