/*
 * Shows an infectious disease report card in a form, reads it back into a clsInfectionRecord_VO,
 * and drives save, modify, commit, audit and not-infection actions through a controller made in
 * CreateController. The constructors set the starting state: patient info for a new card, or a
 * suspected record that the new card will correct. The Load handler fills the dictionary, region
 * and employee lists and then shows that state. Cascading lists (infection type, content, node;
 * province, city, county, town) refill their child lists on selection, and m_blnShowing stops that
 * cascade while code fills the screen itself. The audit button is a two-click state machine kept
 * in m_blnAuditLoaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using jalmeBex.Base.Gui;
using jalmeBex.Ehr.ValueObject;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 类  名：frmInfectionRecord
    /// 功能描述：传染病报告卡（填写、保存、修改、审核、提交）
    /// </summary>
    public partial class frmInfectionRecord : frmMDI_Child_Base
    {
        #region Variable

        /// <summary>
        /// Both parameterised constructors write into this controller right after this(), so it
        /// must already exist by then; every button handler and list fill reads the dictionary,
        /// employee and record state it holds.
        /// </summary>
        private clsCtl_InfectionRecord m_objController;

        /// <summary>
        /// 2 新卡；1 审核（按已载入的卡重存为已审核）
        /// </summary>
        internal int _m_intOpType = 2;
        /// <summary>
        /// 本卡是否订正（替换）另一张卡
        /// </summary>
        internal bool m_blnIsCorrent = false;
        /// <summary>
        /// 被订正卡的序号
        /// </summary>
        internal long m_lngNeedCorrentID = 0;
        /// <summary>
        /// 本卡是否已提交
        /// </summary>
        internal bool m_blnIsCommited = false;

        /// <summary>
        /// 载入时要预选的疾病字典id
        /// </summary>
        private string m_strPreDict = null;
        /// <summary>
        /// 界面上显示的已存报告卡（怀疑卡或审核卡）
        /// </summary>
        private clsInfectionRecord_VO m_objShownVO = null;
        /// <summary>
        /// 显示报告卡时不触发级联
        /// </summary>
        private bool m_blnShowing = false;
        /// <summary>
        /// 审核按钮已载入待审核的卡
        /// </summary>
        private bool m_blnAuditLoaded = false;

        /// <summary>
        /// Output format for the masked date pickers, with zero-padded month and day; m_dtmGetDate
        /// also accepts it when parsing.
        /// </summary>
        private const string c_strDateFormat = "yyyy年MM月dd日";

        #endregion Variable

        #region Constructor

        /// <summary>
        /// Designer使用的默认构造函数
        /// </summary>
        public frmInfectionRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按病人信息新填报告卡
        /// </summary>
        public frmInfectionRecord(clsInfectPatientInfo_VO p_objPatientInfo)
            : this()
        {
            // The patient info stays on the controller so Load can show it, m_mthGetVOFromView can
            // copy the card and inpatient IDs, and the not-infection button is enabled.
            m_objController._m_objPatientInfo = p_objPatientInfo;
            _m_intOpType = 2;
            // A null patient leaves m_strPreDict null, so m_mthShowInfection returns at once and
            // no infection is preselected.
            if (p_objPatientInfo != null)
                m_strPreDict = p_objPatientInfo.m_strDeseaseDict;
        }

        /// <summary>
        /// 按怀疑卡填报告卡：新卡订正并替换该怀疑卡
        /// </summary>
        public frmInfectionRecord(clsInfectionRecord_VO p_objRecord, string p_strDict)
            : this()
        {
            m_objController._m_objRecord = p_objRecord;
            _m_intOpType = 2;
            // Setting the shown record makes Load display it, tick the correction radio and enable
            // Modify, and makes m_mthGetVOFromView copy its key fields into every card built from
            // the screen.
            m_objShownVO = p_objRecord;
            m_strPreDict = p_strDict;
            // With a null record the correction flags stay false and 0, and Load shows an empty
            // card.
            if (p_objRecord != null)
            {
                m_blnIsCorrent = true;
                m_lngNeedCorrentID = p_objRecord.m_lngSeqId_int;
            }
        }

        /// <summary>
        /// The controller gets a reference to this form before the base class runs its own setup.
        /// </summary>
        public override void CreateController()
        {
            m_objController = new clsCtl_InfectionRecord();
            m_objController.Set_GUI_Apperance(this);
            base.CreateController();
        }

        #endregion Constructor

        #region 下拉列表

        /// <summary>
        /// 下拉项：代码与名称
        /// </summary>
        private class clsComboItem
        {
            /// <summary>
            /// Each list item keeps a code for storing and a name for display; ToString returns the
            /// name, so the ComboBox shows the name while the code stays reachable through
            /// SelectedItem.
            /// </summary>
            public string m_strCode;
            public string m_strName;
            public clsComboItem(string p_strCode, string p_strName)
            {
                m_strCode = p_strCode;
                m_strName = p_strName;
            }
            public override string ToString()
            {
                return m_strName;
            }
        }

        /// <summary>
        /// Every list begins with a blank item with code "" and name "", so a user can clear a
        /// choice; m_strGetCode returns "" for it, the same as for no selection at all.
        /// </summary>
        private void m_mthFillCombo(ComboBox p_cbo, IEnumerable<clsComboItem> p_objItems)
        {
            p_cbo.Items.Clear();
            p_cbo.Items.Add(new clsComboItem("", ""));
            foreach (clsComboItem objItem in p_objItems)
                p_cbo.Items.Add(objItem);
        }

        private void m_mthFillCombo(ComboBox p_cbo, string p_strDictType)
        {
            List<clsComboItem> lstItems = new List<clsComboItem>();
            // The dictionary type is looked up by its display text in
            // InfectionDictCollection.Instance, and each entry supplies its Code and Name.
            foreach (InfectionDictInfo objInfo in InfectionDictCollection.Instance[p_strDictType])
                lstItems.Add(new clsComboItem(objInfo.Code, objInfo.Name));
            m_mthFillCombo(p_cbo, lstItems);
        }

        private void m_mthFillCombo(ComboBox p_cbo, DataTable p_dtSource, string p_strCodeColumn, string p_strNameColumn)
        {
            List<clsComboItem> lstItems = new List<clsComboItem>();
            // A null table yields a list holding only the blank item.
            if (p_dtSource != null)
            {
                foreach (DataRow dr in p_dtSource.Rows)
                    lstItems.Add(new clsComboItem(dr[p_strCodeColumn].ToString(), dr[p_strNameColumn].ToString()));
            }
            m_mthFillCombo(p_cbo, lstItems);
        }

        /// <summary>
        /// 字典中父节点为p_strKind的条目
        /// </summary>
        private void m_mthFillDictCombo(ComboBox p_cbo, string p_strKind)
        {
            // Scans every row of the controller's dictionary set and keeps the rows whose
            // dictkind_chr equals the given kind, using dictseqid_chr as the code; a null set or
            // an empty kind gives a blank-only list, which is what happens when the parent list is
            // cleared.
            List<clsComboItem> lstItems = new List<clsComboItem>();
            if (m_objController.m_dtDictSet != null && !string.IsNullOrEmpty(p_strKind))
            {
                foreach (DataRow dr in m_objController.m_dtDictSet.Rows)
                {
                    if (dr["dictkind_chr"].ToString() == p_strKind)
                        lstItems.Add(new clsComboItem(dr["dictseqid_chr"].ToString(), dr["dictname_vchr"].ToString()));
                }
            }
            m_mthFillCombo(p_cbo, lstItems);
        }

        private string m_strGetCode(ComboBox p_cbo)
        {
            // The result is "" when nothing is selected or the selection is not a clsComboItem.
            clsComboItem objItem = p_cbo.SelectedItem as clsComboItem;
            return objItem == null ? "" : objItem.m_strCode;
        }

        private string m_strGetName(ComboBox p_cbo)
        {
            clsComboItem objItem = p_cbo.SelectedItem as clsComboItem;
            return objItem == null ? "" : objItem.m_strName;
        }

        private void m_mthSelectCode(ComboBox p_cbo, string p_strCode)
        {
            // Clearing first means a code that is not found leaves nothing selected instead of the
            // previous choice; a null code stops after the clear, while "" matches the blank item.
            p_cbo.SelectedIndex = -1;
            if (p_strCode == null) return;
            // Codes are compared with exact string equality and the first match wins; each item is
            // cast to clsComboItem, which holds for lists built by m_mthFillCombo.
            foreach (clsComboItem objItem in p_cbo.Items)
            {
                if (objItem.m_strCode == p_strCode)
                {
                    p_cbo.SelectedItem = objItem;
                    return;
                }
            }
        }

        private void m_mthSelectName(ComboBox p_cbo, string p_strName)
        {
            // A null or empty name leaves nothing selected rather than choosing the blank item;
            // with duplicate names the first one is chosen.
            p_cbo.SelectedIndex = -1;
            if (string.IsNullOrEmpty(p_strName)) return;
            foreach (clsComboItem objItem in p_cbo.Items)
            {
                if (objItem.m_strName == p_strName)
                {
                    p_cbo.SelectedItem = objItem;
                    return;
                }
            }
        }

        /// <summary>
        /// 行政区划：parentid 为 p_strParentId 的地区
        /// </summary>
        private void m_mthFillRegion(ComboBox p_cbo, string p_strParentId)
        {
            DataTable dtRegions = null;
            // With an empty parent ID the controller is not called and the list holds only the
            // blank item; the call's return value is not checked, so whatever table it outputs is
            // used, and a null table again gives a blank-only list.
            if (!string.IsNullOrEmpty(p_strParentId))
                m_objController.m_lngGetRegionData("", p_strParentId, out dtRegions);
            m_mthFillCombo(p_cbo, dtRegions, "regionid", "regionname_vchr");
        }

        #endregion 下拉列表

        #region 日期

        private DateTime m_dtmGetDate(jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab p_dtp)
        {
            DateTime dtm;
            // Spaces are stripped before parsing, so text with spaces between its parts still
            // matches the formats below.
            string strText = p_dtp.Text.Replace(" ", "");
            // Both unpadded and padded month and day patterns are accepted under the invariant
            // culture; text that fits neither, including an empty picker, becomes
            // DateTime.MinValue.
            if (DateTime.TryParseExact(strText, new string[] { "yyyy年M月d日", c_strDateFormat }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtm))
                return dtm;
            return DateTime.MinValue;
        }

        private void m_mthSetDate(jalmeBex.Base.Control.ctlMaskedDateTimePicker_EnterKeyAsTab p_dtp, DateTime p_dtm)
        {
            // DateTime.MinValue is shown as empty text, and empty text parses back to MinValue, so
            // a blank date survives a show and read round trip.
            p_dtp.Text = p_dtm == DateTime.MinValue ? "" : p_dtm.ToString(c_strDateFormat);
        }

        private static int m_intParse(string p_strValue)
        {
            int intValue;
            // TryParse leaves 0 on failure, so a blank list code "" or non-numeric text is stored
            // as 0.
            int.TryParse(p_strValue, out intValue);
            return intValue;
        }

        #endregion 日期

        #region 显示与取值

        /// <summary>
        /// 按字典id预选传染病类别、疾病名称和分型
        /// </summary>
        private void m_mthShowInfection(string p_strDict)
        {
            // "0" is treated like no dictionary ID, so nothing is preselected.
            if (string.IsNullOrEmpty(p_strDict) || p_strDict == "0") return;
            string[] strNameArr;
            string[] strSeqArr;
            m_objController.m_mthGetInfection(p_strDict, out strNameArr, out strSeqArr);
            // A null sequence array from the controller ends the preselection with nothing chosen.
            if (strSeqArr == null) return;
            // 类别是父节点为12（法定传染病）的一层；其下依次为疾病名称、分型
            for (int i = 0; i < strSeqArr.Length; i++)
            {
                // The array is searched for the first entry whose dictionary kind is "12"; the
                // entry just before it is taken as the content and the one before that as the
                // node. For example, with three entries the type is found at index 2, so index 1
                // selects the content and index 0 the node. A non-numeric entry makes
                // Convert.ToInt64 throw.
                if (m_objController.m_strReturnDictKind(Convert.ToInt64(strSeqArr[i])) != "12") continue;
                // This runs with m_blnShowing false, so the type and content change handlers are
                // not suppressed; unless they refill the content and node lists, the next two
                // selections find no item to match.
                m_mthSelectCode(m_cboInfectionType, strSeqArr[i]);
                if (i >= 1) m_mthSelectCode(m_cboInfectionContent, strSeqArr[i - 1]);
                if (i >= 2) m_mthSelectCode(m_cboInfectionNode, strSeqArr[i - 2]);
                return;
            }
        }

        /// <summary>
        /// 按名称逐级选定省、市、县、镇
        /// </summary>
        private void m_mthSelectAddress(string p_strProvince, string p_strCity, string p_strCounty, string p_strTown)
        {
            // Each level is filled from the code of the level just chosen, because
            // m_cboRegion_SelectedIndexChanged skips its work while m_blnShowing is set. If a name
            // is not found the parent code is "", so the lower lists hold only the blank item and
            // the remaining names cannot match.
            m_mthSelectName(m_cboProvince, p_strProvince);
            m_mthFillRegion(m_cboCity, m_strGetCode(m_cboProvince));
            m_mthSelectName(m_cboCity, p_strCity);
            m_mthFillRegion(m_cboCounty, m_strGetCode(m_cboCity));
            m_mthSelectName(m_cboCounty, p_strCounty);
            m_mthFillRegion(m_cboTown, m_strGetCode(m_cboCounty));
            m_mthSelectName(m_cboTown, p_strTown);
        }

        /// <summary>
        /// 新卡显示病人的基本信息
        /// </summary>
        private void m_mthShowPatient(clsInfectPatientInfo_VO p_objPatient)
        {
            // The flag stops the change handlers from refilling or clearing lists while fields are
            // set; the finally block clears it even when a step throws.
            m_blnShowing = true;
            try
            {
                m_txtPatientName.Text = p_objPatient.m_strPatientName;
                m_txtParentName.Text = p_objPatient.m_strParentName;
                m_txtIdCard.Text = p_objPatient.m_strIdCard;
                // Any sex value other than the two handled strings leaves both radio buttons
                // unchecked.
                m_rdoMale.Checked = p_objPatient.m_strSex == "男";
                m_rdoFemale.Checked = p_objPatient.m_strSex == "女";
                m_mthSetDate(m_dtpBirthday, p_objPatient.m_dtmBirthday);
                m_txtLinkPhone.Text = p_objPatient.m_strLinkPhone;
                m_txtWorkPlace.Text = p_objPatient.m_strWorkPlace;
                m_mthSelectAddress(p_objPatient.m_strProvince, p_objPatient.m_strCity, p_objPatient.m_strCounty, p_objPatient.m_strTown);
                m_txtVillage.Text = p_objPatient.m_strVillage;
                m_txtRoad.Text = p_objPatient.m_strRoad;
            }
            finally
            {
                m_blnShowing = false;
            }
        }

        /// <summary>
        /// 把报告卡显示到界面
        /// </summary>
        private void m_mthShowVO(clsInfectionRecord_VO p_objVO)
        {
            if (p_objVO == null) return;
            m_blnShowing = true;
            try
            {
                // Report type 2 marks a correction and any other value, 0 included, shows as a
                // first report.
                m_rdoReportFirst.Checked = p_objVO.m_intReportType_int != 2;
                m_rdoReportCorrect.Checked = p_objVO.m_intReportType_int == 2;
                m_txtReportCode.Text = p_objVO.m_strReportCode_chr;
                m_txtPatientName.Text = p_objVO.m_strPatientName_vchr;
                m_txtParentName.Text = p_objVO.m_strPatientParentName_vchr;
                m_txtIdCard.Text = p_objVO.m_strIdCard_vchr;
                m_rdoMale.Checked = p_objVO.m_strPatientSex == "男";
                m_rdoFemale.Checked = p_objVO.m_strPatientSex == "女";
                m_mthSetDate(m_dtpBirthday, p_objVO.m_dtmBirthday_dat);
                m_txtLinkPhone.Text = p_objVO.m_strPatientLinkPhone_vchr;
                m_txtWorkPlace.Text = p_objVO.m_strWorkPlace_vchr;
                // The stored integer is left-padded to two digits, so a value of 3 looks for code
                // "03"; m_mthGetVOFromView parses "03" back to 3.
                m_mthSelectCode(m_cboBeyond, p_objVO.m_intPatientBeyond_int.ToString().PadLeft(2, '0'));
                // Career is kept on the record as the code string itself, so no conversion is
                // needed.
                m_mthSelectCode(m_cboCareer, p_objVO.m_intPatientCareer_int);

                m_mthSelectAddress(p_objVO.m_strPatientAddressProvice_vchr, p_objVO.m_strPatientAddressCity_vchr, p_objVO.m_strPatientAddressCounty_vchr, p_objVO.m_strPatientAddressTown_vchr);
                m_txtVillage.Text = p_objVO.m_strPatientAddressVillage_vchr;
                m_txtRoad.Text = p_objVO.m_strPatientAddressRoad_vchr;

                // The codes "1" to "4" are those added in Load; a stored 0 matches no item and
                // leaves the list empty.
                m_mthSelectCode(m_cboIllType1, p_objVO.m_intIllType1_int.ToString());
                m_rdoAcute.Checked = p_objVO.m_intIllType2_int == 1;
                m_rdoChronic.Checked = p_objVO.m_intIllType2_int == 2;
                m_mthSetDate(m_dtpIllDate, p_objVO.m_dtmIllDate_dat);
                m_mthSetDate(m_dtpExamineDate, p_objVO.m_dtmExamineDate_dat);
                m_mthSetDate(m_dtpDieDate, p_objVO.m_dtmDieDate_dat);

                // Content and node lists are filled here from the selected parent code, since the
                // cascade handlers are suppressed while showing; a parent that is not found leaves
                // its child lists blank-only.
                m_mthSelectCode(m_cboInfectionType, p_objVO.m_intInfectionType_int.ToString());
                m_mthFillDictCombo(m_cboInfectionContent, m_strGetCode(m_cboInfectionType));
                m_mthSelectCode(m_cboInfectionContent, p_objVO.m_intInfectioncontent_int.ToString());
                m_mthFillDictCombo(m_cboInfectionNode, m_strGetCode(m_cboInfectionContent));
                m_mthSelectCode(m_cboInfectionNode, p_objVO.m_intInfectionNode_int.ToString());

                m_txtIllName.Text = p_objVO.m_strIllName_vchr;
                m_txtBackCard.Text = p_objVO.m_strBackCard_vchr;
                m_txtReportOrganize.Text = p_objVO.m_strRepordOrganize_vchr;
                m_txtHospitalPhone.Text = p_objVO.m_strHosptialLinkPhone_vchar;
                // The record stores the doctor's name rather than the employee ID, so the doctor
                // is chosen by name.
                m_mthSelectName(m_cboReportDoctor, p_objVO.m_strReportDoctorName);
                m_mthSetDate(m_dtpReportDate, p_objVO.m_dtmReportdate_dat);
                m_txtRemark.Text = p_objVO.m_strReMark_vchr;

                // The remaining list fields are stored as code strings and selected directly; a
                // null or missing code leaves its list empty.
                m_mthSelectCode(m_cboEducation, p_objVO.m_strEducation);
                m_mthSelectCode(m_cboSeverity, p_objVO.m_strLINCHUANGYANZHONGCD);
                m_mthSelectCode(m_cboInfectRoute, p_objVO.m_strGANRANTUJING);
                m_txtInfectRouteOther.Text = p_objVO.m_strGANRANTUJINGQT;
                m_mthSelectCode(m_cboContactType, p_objVO.m_strJIECHUFANGSHI);
                m_txtContactTypeOther.Text = p_objVO.m_strJIECHUFANGSHIQT;
                m_txtInjectionTogether.Text = p_objVO.m_strZSS_ZHUSHQIRS;
                m_txtNonmaritalSex.Text = p_objVO.m_strFHYX_FEIHUNXXW;
                m_txtHomosexualSex.Text = p_objVO.m_strNN_TONGXINGXXW;
                m_mthSelectCode(m_cboChlamydial, p_objVO.m_strSHENGZHIDAOYYT);
                m_mthSelectCode(m_cboLaborTestResult, p_objVO.m_strXB_SHIYANSHIJG);
                m_mthSelectCode(m_cboHbsagDate, p_objVO.m_strHBSAG_DAT);
                m_txtHbsagFirstDate.Text = p_objVO.m_strYGZHENGZHUANG_DAT;
                m_txtHbsagAsymptomatic.Text = p_objVO.m_strYGZHENGZHUANG_WU;
                m_txtHbsagAlt.Text = p_objVO.m_strYGALT;
                m_mthSelectCode(m_cboHbcigResult, p_objVO.m_strHGCIGM1JG);
                m_mthSelectCode(m_cboLiverPuncture, p_objVO.m_strGANCHUANJG);
                m_mthSelectCode(m_cboHbsagChange, p_objVO.m_strHBS);
                m_mthSelectCode(m_cboCloseContacts, p_objVO.m_strQINMIJIECHUZZ);
                m_mthSelectCode(m_cboMgmtStatus, p_objVO.m_strSHOUZHIZHUANGTAI);
                m_mthSelectCode(m_cboMgmtOrg, p_objVO.m_strSHOUZHIJIGOU);
                m_txtCovidNote.Text = p_objVO.m_strXINGUANBEIZHU;
                m_mthSelectCode(m_cboForeignType, p_objVO.m_strSHURUBINGLILX);
                m_txtOrfCt.Text = p_objVO.m_strORFLABCT;
                m_txtNCt.Text = p_objVO.m_strNCT;
                m_mthSelectCode(m_cboPlace, p_objVO.m_strSHURULAIYUANDI);
                m_txtPlaceOther.Text = p_objVO.m_strSHURULAIYUANDIQT;
                m_txtOutHosDate.Text = p_objVO.m_strCHUYUANRIQI;
            }
            finally
            {
                m_blnShowing = false;
            }
        }

        /// <summary>
        /// 由界面生成报告卡（每次新建）。键值（病人、记录日期、序号、审核、状态）取自界面上显示的已存卡，
        /// 保存时控制器会按操作类型覆盖。
        /// </summary>
        internal void m_mthGetVOFromView(out clsInfectionRecord_VO p_objVO)
        {
            // A fresh object is built on every call, so changes to the screen never touch the
            // shown record or the controller's record.
            p_objVO = new clsInfectionRecord_VO();
            // Without a shown record the key fields keep their default values.
            if (m_objShownVO != null)
            {
                p_objVO.m_strPatientID_chr = m_objShownVO.m_strPatientID_chr;
                p_objVO.m_strRecordDate_dat = m_objShownVO.m_strRecordDate_dat;
                p_objVO.m_strInfectionICD = m_objShownVO.m_strInfectionICD;
                p_objVO.m_lngSeqId_int = m_objShownVO.m_lngSeqId_int;
                p_objVO.m_intReportHasChecked_int = m_objShownVO.m_intReportHasChecked_int;
                p_objVO.m_intStatus_int = m_objShownVO.m_intStatus_int;
            }
            // A correction is written as 2 and a first report as 1, matching the test in
            // m_mthShowVO.
            p_objVO.m_intReportType_int = m_rdoReportCorrect.Checked ? 2 : 1;
            p_objVO.m_strReportCode_chr = m_txtReportCode.Text.Trim();
            p_objVO.m_strPatientName_vchr = m_txtPatientName.Text.Trim();
            p_objVO.m_strPatientParentName_vchr = m_txtParentName.Text.Trim();
            p_objVO.m_strIdCard_vchr = m_txtIdCard.Text.Trim();
            // The sex is "" when neither radio button is checked.
            p_objVO.m_strPatientSex = m_rdoMale.Checked ? "男" : (m_rdoFemale.Checked ? "女" : "");
            p_objVO.m_dtmBirthday_dat = m_dtmGetDate(m_dtpBirthday);
            p_objVO.m_strPatientLinkPhone_vchr = m_txtLinkPhone.Text.Trim();
            p_objVO.m_strWorkPlace_vchr = m_txtWorkPlace.Text.Trim();
            // The code is parsed back to an integer, so "03" becomes 3 and a blank choice becomes
            // 0.
            p_objVO.m_intPatientBeyond_int = m_intParse(m_strGetCode(m_cboBeyond));
            p_objVO.m_intPatientCareer_int = m_strGetCode(m_cboCareer);
            // Both the career code and its display name are stored.
            p_objVO.m_strPatientCareer = m_strGetName(m_cboCareer);

            // The address is stored as region names, not codes, which is why m_mthSelectAddress
            // matches by name.
            p_objVO.m_strPatientAddressProvice_vchr = m_strGetName(m_cboProvince);
            p_objVO.m_strPatientAddressCity_vchr = m_strGetName(m_cboCity);
            p_objVO.m_strPatientAddressCounty_vchr = m_strGetName(m_cboCounty);
            p_objVO.m_strPatientAddressTown_vchr = m_strGetName(m_cboTown);
            p_objVO.m_strPatientAddressVillage_vchr = m_txtVillage.Text.Trim();
            p_objVO.m_strPatientAddressRoad_vchr = m_txtRoad.Text.Trim();

            p_objVO.m_intIllType1_int = m_intParse(m_strGetCode(m_cboIllType1));
            // Acute is 1, chronic 2, and 0 when neither is checked.
            p_objVO.m_intIllType2_int = m_rdoAcute.Checked ? 1 : (m_rdoChronic.Checked ? 2 : 0);
            p_objVO.m_dtmIllDate_dat = m_dtmGetDate(m_dtpIllDate);
            p_objVO.m_dtmExamineDate_dat = m_dtmGetDate(m_dtpExamineDate);
            p_objVO.m_dtmDieDate_dat = m_dtmGetDate(m_dtpDieDate);

            p_objVO.m_intInfectionType_int = m_intParse(m_strGetCode(m_cboInfectionType));
            // 疾病名称可直接输入：未选中下拉项时按名称查字典id
            string strContent = m_strGetCode(m_cboInfectionContent);
            // Typed text is used only when no list item is selected; the controller maps the name
            // to a dictionary ID, and a result that is not numeric parses to 0.
            if (string.IsNullOrEmpty(strContent) && m_cboInfectionContent.Text.Trim().Length > 0)
                strContent = m_objController.m_strReturnDictValue(m_cboInfectionContent.Text.Trim());
            p_objVO.m_intInfectioncontent_int = m_intParse(strContent);
            p_objVO.m_intInfectionNode_int = m_intParse(m_strGetCode(m_cboInfectionNode));
            // The display names of the content and node are looked up from their parsed IDs, so a
            // 0 ID is also passed to the lookup.
            p_objVO.m_strInfectioncontent = m_objController.m_strReturnDictName(p_objVO.m_intInfectioncontent_int);
            p_objVO.m_strInfectionNode = m_objController.m_strReturnDictName(p_objVO.m_intInfectionNode_int);

            p_objVO.m_strIllName_vchr = m_txtIllName.Text.Trim();
            p_objVO.m_strBackCard_vchr = m_txtBackCard.Text.Trim();
            p_objVO.m_strRepordOrganize_vchr = m_txtReportOrganize.Text.Trim();
            p_objVO.m_strHosptialLinkPhone_vchar = m_txtHospitalPhone.Text.Trim();
            p_objVO.m_strReportDoctorName = m_strGetName(m_cboReportDoctor);
            p_objVO.m_dtmReportdate_dat = m_dtmGetDate(m_dtpReportDate);
            p_objVO.m_strReMark_vchr = m_txtRemark.Text.Trim();

            p_objVO.m_strEducation = m_strGetCode(m_cboEducation);
            p_objVO.m_strLINCHUANGYANZHONGCD = m_strGetCode(m_cboSeverity);
            p_objVO.m_strGANRANTUJING = m_strGetCode(m_cboInfectRoute);
            p_objVO.m_strGANRANTUJINGQT = m_txtInfectRouteOther.Text.Trim();
            p_objVO.m_strJIECHUFANGSHI = m_strGetCode(m_cboContactType);
            p_objVO.m_strJIECHUFANGSHIQT = m_txtContactTypeOther.Text.Trim();
            p_objVO.m_strZSS_ZHUSHQIRS = m_txtInjectionTogether.Text.Trim();
            p_objVO.m_strFHYX_FEIHUNXXW = m_txtNonmaritalSex.Text.Trim();
            p_objVO.m_strNN_TONGXINGXXW = m_txtHomosexualSex.Text.Trim();
            p_objVO.m_strSHENGZHIDAOYYT = m_strGetCode(m_cboChlamydial);
            p_objVO.m_strXB_SHIYANSHIJG = m_strGetCode(m_cboLaborTestResult);
            p_objVO.m_strHBSAG_DAT = m_strGetCode(m_cboHbsagDate);
            p_objVO.m_strYGZHENGZHUANG_DAT = m_txtHbsagFirstDate.Text.Trim();
            p_objVO.m_strYGZHENGZHUANG_WU = m_txtHbsagAsymptomatic.Text.Trim();
            p_objVO.m_strYGALT = m_txtHbsagAlt.Text.Trim();
            p_objVO.m_strHGCIGM1JG = m_strGetCode(m_cboHbcigResult);
            p_objVO.m_strGANCHUANJG = m_strGetCode(m_cboLiverPuncture);
            p_objVO.m_strHBS = m_strGetCode(m_cboHbsagChange);
            p_objVO.m_strQINMIJIECHUZZ = m_strGetCode(m_cboCloseContacts);
            p_objVO.m_strSHOUZHIZHUANGTAI = m_strGetCode(m_cboMgmtStatus);
            p_objVO.m_strSHOUZHIJIGOU = m_strGetCode(m_cboMgmtOrg);
            p_objVO.m_strXINGUANBEIZHU = m_txtCovidNote.Text.Trim();
            p_objVO.m_strSHURUBINGLILX = m_strGetCode(m_cboForeignType);
            p_objVO.m_strORFLABCT = m_txtOrfCt.Text.Trim();
            p_objVO.m_strNCT = m_txtNCt.Text.Trim();
            p_objVO.m_strSHURULAIYUANDI = m_strGetCode(m_cboPlace);
            p_objVO.m_strSHURULAIYUANDIQT = m_txtPlaceOther.Text.Trim();
            p_objVO.m_strCHUYUANRIQI = m_txtOutHosDate.Text.Trim();
            // The card and inpatient IDs come only from patient info, which the audit load sets to
            // null, so audited cards carry none.
            if (m_objController._m_objPatientInfo != null)
            {
                p_objVO.m_strPatientCard = m_objController._m_objPatientInfo.m_strPatientCardId;
                p_objVO.m_strInPatientID = m_objController._m_objPatientInfo.m_strInPatientId;
            }
        }

        #endregion 显示与取值

        #region Event

        private void frmInfectionRecord_Load(object sender, EventArgs e)
        {
            // The dictionary set and employee table are loaded first because m_mthFillDictCombo
            // and the doctor list read them.
            m_objController.m_mthGetDictSet();
            m_objController.m_lngGetEmployee();

            m_mthFillCombo(m_cboBeyond, "现住址类别");
            m_mthFillCombo(m_cboCareer, "人群分类");
            m_mthFillCombo(m_cboIllType1, new clsComboItem[] { new clsComboItem("1", "疑似病例"), new clsComboItem("2", "临床诊断病例"), new clsComboItem("3", "实验室确诊病例"), new clsComboItem("4", "病原携带者") });
            // Kind "12" holds the infection type entries, the same level m_mthShowInfection looks
            // for.
            m_mthFillDictCombo(m_cboInfectionType, "12");
            m_mthFillCombo(m_cboReportDoctor, m_objController.m_dtEmployee, "empid_chr", "lastname_vchr");
            // Region "0" is used as the parent of the province list.
            m_mthFillRegion(m_cboProvince, "0");

            m_mthFillCombo(m_cboEducation, "学历");
            m_mthFillCombo(m_cboSeverity, "临床严重程度");
            m_mthFillCombo(m_cboInfectRoute, "感染途径");
            m_mthFillCombo(m_cboContactType, "接触方式");
            m_mthFillCombo(m_cboChlamydial, "生殖道沙眼衣原体感染");
            m_mthFillCombo(m_cboLaborTestResult, "实验室结果");
            m_mthFillCombo(m_cboHbsagDate, "HBsAg阳性时间");
            m_mthFillCombo(m_cboHbcigResult, "抗HBcIgM1结果");
            m_mthFillCombo(m_cboLiverPuncture, "肝穿检测结果");
            m_mthFillCombo(m_cboHbsagChange, "恢复期血清HBsAg阴转");
            m_mthFillCombo(m_cboCloseContacts, "有无");
            m_mthFillCombo(m_cboMgmtStatus, "收治状态转诊状态");
            m_mthFillCombo(m_cboMgmtOrg, "收治机构");
            m_mthFillCombo(m_cboForeignType, "输入病例类型");
            m_mthFillCombo(m_cboPlace, "国籍");

            // Defaults for a new card; a shown record below overwrites them.
            m_rdoReportFirst.Checked = true;
            // The logged-in employee is chosen by ID, and if that finds no item, by the name the
            // controller returns for that ID.
            m_mthSelectCode(m_cboReportDoctor, LoginInfo.m_strEmpID);
            if (m_cboReportDoctor.SelectedIndex < 0)
                m_mthSelectName(m_cboReportDoctor, m_objController.m_strReturnDoctorName(LoginInfo.m_strEmpID));
            m_mthSetDate(m_dtpReportDate, DateTime.Now);

            // Patient data is shown first and a shown record after it, so the record's values
            // replace the patient's wherever both set a field.
            if (m_objController._m_objPatientInfo != null)
                m_mthShowPatient(m_objController._m_objPatientInfo);
            if (m_objShownVO != null)
            {
                m_mthShowVO(m_objShownVO);
                // 新卡订正怀疑卡
                m_rdoReportCorrect.Checked = true;
                m_cmdModify.Enabled = true;
            }
            // The preselection runs last, so when a dictionary ID was given it replaces the
            // infection type, content and node shown from the record.
            m_mthShowInfection(m_strPreDict);
            // Not-infection registration is possible only when the form was opened with patient
            // info.
            m_cmdNotInfection.Enabled = m_objController._m_objPatientInfo != null;
        }

        private void m_cboInfectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_blnShowing) return;
            // A new type refills the content list and empties the node list entirely, without even
            // the blank item, until a content is chosen.
            m_mthFillDictCombo(m_cboInfectionContent, m_strGetCode(m_cboInfectionType));
            m_cboInfectionNode.Items.Clear();
        }

        private void m_cboInfectionContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_blnShowing) return;
            m_mthFillDictCombo(m_cboInfectionNode, m_strGetCode(m_cboInfectionContent));
        }

        private void m_cboRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_blnShowing) return;
            // One handler serves three levels: the sender tells which one changed, its child is
            // refilled, and every level below that is emptied.
            if (sender == m_cboProvince)
            {
                m_mthFillRegion(m_cboCity, m_strGetCode(m_cboProvince));
                m_cboCounty.Items.Clear();
                m_cboTown.Items.Clear();
            }
            else if (sender == m_cboCity)
            {
                m_mthFillRegion(m_cboCounty, m_strGetCode(m_cboCity));
                m_cboTown.Items.Clear();
            }
            else if (sender == m_cboCounty)
            {
                m_mthFillRegion(m_cboTown, m_strGetCode(m_cboCounty));
            }
        }

        /// <summary>
        /// 选订正报告：病人已有怀疑卡时，新卡订正该卡
        /// </summary>
        private void m_rdoReportCorrect_CheckedChanged(object sender, EventArgs e)
        {
            // This acts only when the radio becomes checked by the user, not when m_mthShowVO sets
            // it or when it is unchecked.
            if (m_blnShowing || !m_rdoReportCorrect.Checked) return;
            // A correction target already set by the suspected-record constructor is kept, and
            // without patient info there is no patient ID to search with.
            if (m_lngNeedCorrentID > 0 || m_objController._m_objPatientInfo == null) return;
            clsInfectionRecord_VO objDoubt;
            // When no suspected record is found the radio stays checked, but the correction flags
            // are left as they were.
            if (m_objController.m_lngGetDoubtRecord(m_objController._m_objPatientInfo.m_strPatientId, out objDoubt) > 0 && objDoubt != null)
            {
                m_blnIsCorrent = true;
                m_lngNeedCorrentID = objDoubt.m_lngSeqId_int;
            }
        }

        /// <summary>
        /// 保存、修改前：报告卡打印按人群分类勾选，未选时提示
        /// </summary>
        private bool m_blnCareerChosen()
        {
            // Both the blank item and no selection return "", so either fails this check.
            if (m_strGetCode(m_cboCareer) != "") return true;
            MessageBox.Show("请选择人群分类！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// 保存：首次新增，之后修改同一张卡
        /// </summary>
        private void m_cmdSave_Click(object sender, EventArgs e)
        {
            if (!m_blnCareerChosen()) return;
            // A result above zero counts as success, and only then is Modify enabled.
            if (m_objController.m_lngSaveReport() > 0)
            {
                m_cmdModify.Enabled = true;
                MessageBox.Show("保存成功！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("保存失败！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 修改：就地修改已载入（或已保存）的报告卡
        /// </summary>
        private void m_cmdModify_Click(object sender, EventArgs e)
        {
            if (!m_blnCareerChosen()) return;
            // When the controller has no sequence ID yet, the shown record becomes the row to
            // update, with its key fields copied onto the controller; with no shown record the
            // click does nothing.
            if (m_objController.m_lngSeqID <= 0)
            {
                if (m_objShownVO == null) return;
                // 载入的卡：以它为修改对象，不再另建订正卡
                m_objController.m_lngSeqID = m_objShownVO.m_lngSeqId_int;
                m_objController.m_strRecordDate = m_objShownVO.m_strRecordDate_dat;
                m_objController.m_strPatientID = m_objShownVO.m_strPatientID_chr;
                m_objController._m_objRecord = m_objShownVO;
                // Updating the loaded card in place means it is no longer treated as a correction
                // of another card.
                m_blnIsCorrent = false;
                m_blnIsCommited = true;
            }
            if (m_objController.m_lngUpdateReport() > 0)
            {
                // Commit is enabled only after a successful modify; the audit load disables it
                // again.
                m_cmdCommit.Enabled = true;
                MessageBox.Show("修改成功！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("修改失败！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 提交：弹出附加表单并登记提交，成功后以Yes关闭
        /// </summary>
        private void m_cmdCommit_Click(object sender, EventArgs e)
        {
            // Without a record on the controller there is nothing to commit and the click is
            // ignored.
            if (m_objController._m_objRecord == null) return;
            // The operation type passed is 2 for a new card or 1 after an audit load; only a true
            // result marks the card committed and closes the form.
            if (m_objController.m_mthProcessPropmtDialog(_m_intOpType))
            {
                m_blnIsCommited = true;
                // DialogResult.Yes lets the caller tell a committed card from a plain close.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
        }

        /// <summary>
        /// 审核：第一次载入当天最后一张待审核报告卡，第二次确认审核
        /// </summary>
        private void m_cmdAudit_Click(object sender, EventArgs e)
        {
            // The first click loads a card and switches the button to confirm; the next click
            // saves the screen as audited.
            if (!m_blnAuditLoaded)
            {
                clsInfectionRecord_VO[] objVOArr;
                // A result of zero or less returns silently, with the form unchanged.
                if (m_objController.m_lngAuditingReport(out objVOArr) <= 0) return;
                if (objVOArr == null || objVOArr.Length == 0)
                {
                    MessageBox.Show("没有需要审核的报告卡！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only the first returned card is loaded for auditing.
                m_objShownVO = objVOArr[0];
                m_objController._m_objRecord = m_objShownVO;
                // Clearing the patient info keeps patient card IDs off the audited card, and the
                // operation type switches to 1 for a later commit.
                m_objController._m_objPatientInfo = null;
                _m_intOpType = 1;
                m_blnIsCorrent = false;
                m_lngNeedCorrentID = 0;
                m_mthShowVO(m_objShownVO);
                m_cmdNotInfection.Enabled = false;
                // Save, Modify, Commit and Not-infection stay disabled in audit mode, including
                // after a successful confirm.
                m_cmdSave.Enabled = false;
                m_cmdModify.Enabled = false;
                m_cmdCommit.Enabled = false;
                m_blnAuditLoaded = true;
                m_cmdAudit.Text = "确认审核";
                return;
            }
            clsInfectionRecord_VO objVO;
            // The card is built from the screen, so edits made during audit are kept, and the key
            // fields come from the loaded card.
            m_mthGetVOFromView(out objVO);
            // On failure the form stays in confirm mode, so the user can press the button again.
            if (m_objController.m_lngUpdateReport(objVO) > 0)
            {
                m_objShownVO = objVO;
                m_objController._m_objRecord = objVO;
                // After success the button returns to its first state, so the next click loads
                // another card.
                m_blnAuditLoaded = false;
                m_cmdAudit.Text = "审核";
                MessageBox.Show("审核成功！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 不是传染病：登记否定确诊，以Yes关闭
        /// </summary>
        private void m_cmdNotInfection_Click(object sender, EventArgs e)
        {
            // A result above zero closes the form with DialogResult.Yes; otherwise the form stays
            // open with a warning.
            if (m_objController.m_lngSaveNotInfection() > 0)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void m_cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Event
    }
}
