/*
 * Lets the user pick which infection documents to print and then prints them. The list always
 * starts with the report card and, when the form asks for annexes, adds the extra forms configured
 * for the infection. Each item is shown checked in a ListView whose item Name is the form's type
 * name, and m_mthPrint maps those names to the matching print routine. m_mthPrint reads the record
 * that m_mthGetInfectionRecordVO stored on the view, and does nothing if none was loaded.
 * Set_GUI_Apperance must be called first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using jalmeBex;
using Sybase.DataWindow;

using jalmeBex.Ehr.InfectionDiseases.Domain;
using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Base.Global.Info;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    internal class clsCtl_PrintSelected : jalmeBex.Base.Gui.clsController_Base
    {
        private frmPrintSelected m_objViewer = null;
        private clsDcl_PrintSelected m_objDomain = null;
        /// <summary>
        /// Rebuilt by each call to mthGetInfectionConfigAndShow. Its first entry is the report
        /// card.
        /// </summary>
        internal List<clsInfectionConfig_VO> m_lstConfig;

        public override void Set_GUI_Apperance(jalmeBex.Base.Gui.frmMDI_Child_Base frmMDI_Child_Base_in)
        {
            base.Set_GUI_Apperance(frmMDI_Child_Base_in);
            m_objViewer = (frmPrintSelected)frmMDI_Child_Base_in;
        }
        public clsCtl_PrintSelected()
        {
            m_objDomain = new clsDcl_PrintSelected();
        }

        internal void m_mthGetInfectionRecordVO(string p_strPatientId, string p_strRecordDate, int p_intPrintType, out clsInfectionRecord_VO p_objVO)
        {
            // The view's record is replaced only when the result is positive and the VO is not
            // null. After a failed load the view keeps its previous record while the out parameter
            // may differ.
            long m_lngRes = m_objDomain.m_lngGetInfectionRecord(p_strPatientId, p_strRecordDate, p_intPrintType, out p_objVO);
            if (m_lngRes > 0)
            {
                if (p_objVO != null)
                {
                    m_objViewer._m_objRecord = p_objVO;
                }
            }
        }

        internal void mthGetInfectionConfigAndShow(int p_intInfectionId)
        {
            // The list is cleared rather than recreated, so repeated calls do not pile up entries.
            if (m_lstConfig == null)
                m_lstConfig = new List<clsInfectionConfig_VO>();
            else
                m_lstConfig.Clear();
            clsInfectionConfig_VO m_objConfigVo = new clsInfectionConfig_VO();
            m_objConfigVo.m_stroperaname_vchr = "传染病报告卡";
            // This entry has a type name but no DLL name. It serves only as the key that
            // m_mthPrint matches.
            m_objConfigVo.m_strnamespace_vchr = "jalmeBex.Ehr.InfectionDiseases.Gui.frmInfectionRecord";
            m_lstConfig.Add(m_objConfigVo);
            if (m_objViewer._m_blnIsAnnexPrinted)
            {
                clsInfectionConfig_VO[] m_objAnnexArr = null;
                // A failed or empty annex lookup leaves only the report card in the list, with no
                // message.
                if (m_objDomain.m_lngGetInfectionConfig(p_intInfectionId, out m_objAnnexArr) > 0)
                {
                    if (m_objAnnexArr != null && m_objAnnexArr.Length > 0)
                        m_lstConfig.AddRange(m_objAnnexArr);
                }
            }            
            m_mthShowToListView(m_lstConfig, m_objViewer.m_lsvSelected);
        }

        internal void m_mthShowToListView(List<clsInfectionConfig_VO> p_lstConfig, ListView p_lv)
        {
            if (p_lv == null)
                return;
            // The list is cleared before the input is checked, so a null or empty config leaves it
            // empty.
            p_lv.Items.Clear();
            if (p_lstConfig == null || p_lstConfig.Count <= 0)
                return;
            // BeginUpdate stops the list redrawing for each added item. The finally block makes
            // sure EndUpdate runs even if building the items throws.
            p_lv.BeginUpdate();
            try
            {
                ListViewItem[] m_objItems = new ListViewItem[p_lstConfig.Count];
                for (int i = 0; i <p_lstConfig.Count; i++)
			    {
                    m_objItems[i] = new ListViewItem(new string[] { p_lstConfig[i].m_stroperaname_vchr });
                    // Item Name holds the type name that m_mthPrint switches on, while the visible
                    // text is the operation name.
                    m_objItems[i].Name = p_lstConfig[i].m_strnamespace_vchr;
                    m_objItems[i].Checked = true;
			    }
                p_lv.Items.AddRange(m_objItems);
            }
            finally
            {
                p_lv.EndUpdate();
            }            
        }

        /// <summary>
        /// Prints each type name in order, passing p_intStatus to every annex lookup. The record is
        /// read from the view on each pass; a null record ends the whole run, and unknown names are
        /// skipped.
        /// </summary>
        internal void m_mthPrint(ref DataWindowControl p_dwView, string [] p_strRecordArr,int p_intStatus)
        {
            if (p_strRecordArr == null || p_strRecordArr.Length <= 0)
                return;            
            for (int i = 0; i < p_strRecordArr.Length; i++)
            {
                clsInfectionRecord_VO m_objRecordVO = m_objViewer._m_objRecord;
                if (m_objRecordVO == null)
                {
                    return;
                }
                #region     //报告卡                
                // The DataWindow library path is relative to the application's startup directory.
                p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
                switch (p_strRecordArr[i])
                {
                        //报告卡
                    case "jalmeBex.Ehr.InfectionDiseases.Gui.frmInfectionRecord":
                        clsCtl_ReportInitialization.m_mthReportInitial(ref p_dwView, m_objRecordVO);
                        clsCommon.PrintDialog(p_dwView);                        
                        p_dwView.Visible = false;
                        // After the card is printed the control is hidden, and m_mthDelBitmap is
                        // called for 1 to 5.
                        for (int m = 1; m <= 5; m++)
                        {
                            clsCtl_ReportInitialization.m_mthDelBitmap(m);
                        }
                        break;
                        //性病
                    case "jalmeBex.Ehr.InfectionDiseases.Gui.frmSTDRecord":
                        clsSTDRecord_VO m_objSTDVO = null;
                        // Each annex case follows this pattern: fetch by patient id, record date
                        // and status, and print only when the result is positive and the VO is not
                        // null. Otherwise nothing is printed and no message is shown.
                        if (m_objDomain.m_lngGetSTDRecord(m_objRecordVO.m_strPatientID_chr, m_objRecordVO.m_strRecordDate_dat, p_intStatus, out m_objSTDVO) > 0)
                        {
                            if (m_objSTDVO != null)
                            {
                                clsCtl_ReportInitialization.m_mthReportInitial(ref p_dwView, m_objSTDVO);
                                clsCommon.PrintDialog(p_dwView);                                
                                p_dwView.Visible = false;
                            }
                        }
                        m_objSTDVO = null;
                        break;
                        //破伤风
                    case "jalmeBex.Ehr.InfectionDiseases.Gui.frmLockjaw":
                        clsLockjaw_VO m_objLockjawVO = null;
                        if (m_objDomain.m_lngGetDoubtBabyRecord(m_objRecordVO.m_strPatientID_chr, m_objRecordVO.m_strRecordDate_dat, p_intStatus, out m_objLockjawVO) > 0)
                        {
                            if (m_objLockjawVO != null)
                            {
                                clsCtl_ReportInitialization.m_mthReportInitial(ref p_dwView, m_objLockjawVO);
                                clsCommon.PrintDialog(p_dwView);                                
                                p_dwView.Visible = false;
                            }
                        }
                        m_objLockjawVO = null;
                        break;
                        //麻疹
                    case "jalmeBex.Ehr.InfectionDiseases.Gui.frmDoubtMeaslesResearch":
                        clsDoubtMeaslesResearch_VO m_objMeaslesVO = null;
                        if (m_objDomain.m_lngGetDoubtResearchRecord(m_objRecordVO.m_strPatientID_chr, m_objRecordVO.m_strRecordDate_dat, p_intStatus, out m_objMeaslesVO) > 0)
                        {
                            if (m_objMeaslesVO != null)
                            {
                                clsCtl_ReportInitialization.m_mthReportInitial(ref p_dwView, m_objMeaslesVO);
                                clsCommon.PrintDialog(p_dwView);                                
                                p_dwView.Visible = false;
                            }
                        }
                        m_objMeaslesVO = null;
                        break;
                        //病毐性肝炎
                    case "jalmeBex.Ehr.InfectionDiseases.Gui.frmVirusHepatitisRecord":
                        clsVirusHepatitisRecord_VO m_objHepatitisRecordVO = null;
                        if (m_objDomain.m_lngGetVirusReport(m_objRecordVO.m_strPatientID_chr, m_objRecordVO.m_strRecordDate_dat, p_intStatus, out m_objHepatitisRecordVO) > 0)
                        {
                            if (m_objHepatitisRecordVO != null)
                            {
                                clsCtl_ReportInitialization.m_mthReportInitial(ref p_dwView, m_objHepatitisRecordVO);
                                clsCommon.PrintDialog(p_dwView);                             
                                p_dwView.Visible = false;
                            }
                        }
                        m_objHepatitisRecordVO = null;
                        break;
                        //病毐性肝炎调查表
                    case "jalmeBex.Ehr.InfectionDiseases.Gui.frmVirusHeptitisResearch":
                        clsVirusHepatitisResearch_VO m_objHepatitisResearchVO = null;
                        if (m_objDomain.m_lngGetVirusResearchRecord(m_objRecordVO.m_strPatientID_chr, m_objRecordVO.m_strRecordDate_dat, p_intStatus, out m_objHepatitisResearchVO) > 0)
                        {
                            if (m_objHepatitisResearchVO != null)
                            {
                                clsCtl_ReportInitialization.m_mthReportInitial(ref p_dwView, m_objHepatitisResearchVO);
                                clsCommon.PrintDialog(p_dwView);                                
                                p_dwView.Visible = false;
                            }
                        }
                        m_objHepatitisResearchVO = null;
                        break;
                    default:
                        break;
                }
                #endregion
                m_objRecordVO = null;
            }            
        }
    }
}
