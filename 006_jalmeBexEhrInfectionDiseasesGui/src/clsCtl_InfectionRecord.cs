/*
 * Keeps the infection report form and its domain layer in step. It loads a dictionary table and an
 * employee table so ids can be turned into names. It builds an infection record from the form and
 * inserts or updates it, then walks the user through the extra forms configured for the record's
 * infection and stores commit ids. The current record, sequence id, record date and patient id are
 * shared across calls and refreshed after each successful write, so the next save becomes an
 * update. Set_GUI_Apperance must run before any method that reads the view, and
 * m_mthProcessPropmtDialog needs _m_objRecord to be set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sybase.DataWindow;
using System.Reflection;
using System.Collections.Generic;

using jalmeBex;

using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.InfectionDiseases.Domain;
using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Base.Global.Info;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class clsCtl_InfectionRecord : jalmeBex.Base.Gui.clsController_Base
    {
        /// <summary>
        /// The form cast in Set_GUI_Apperance. It supplies the edited VO, the operation type, the
        /// commit and correction flags and the commit button.
        /// </summary>
        private frmInfectionRecord m_objView;        
        /// <summary>
        /// Patient info set from outside. When present, its ICD and patient id take precedence over
        /// the loaded record in a new report (operation type 2) and in the parameterless update.
        /// </summary>
        public clsInfectPatientInfo_VO _m_objPatientInfo;
        /// <summary>
        /// The last record saved or loaded. A freshly built VO is compared with it to skip
        /// unchanged writes, and it is replaced by that VO after every successful save or update.
        /// </summary>
        internal clsInfectionRecord_VO _m_objRecord;
        internal clsInfectionRecord_VO _m_objOldRecord;
        /// <summary>
        /// Holds dictseqid_chr, dictname_vchr and dictkind_chr. It stays null until m_mthGetDictSet
        /// runs, and while null every dictionary lookup returns an empty string.
        /// </summary>
        internal DataTable m_dtDictSet;
        public DataTable m_dtEmployee;

        private clsDcl_InfectionRecord m_objDomain;
        /// <summary>
        /// Together with the record date and sequence id, this is the key of the card written in
        /// this session, taken from the last successful write.
        /// </summary>
        internal string m_strPatientID;
        /// <summary>
        /// An empty value means the card has not been written through m_lngSaveReport yet, which
        /// selects that method's first-save branch.
        /// </summary>
        internal string m_strRecordDate;
        internal long   m_lngSeqID;
        /// <summary>
        /// Passed as the old id to m_lngUpdateCommitID. The shown code only initialises it to -1.
        /// </summary>
        internal long m_lngPreSeqId;

        public override void Set_GUI_Apperance(jalmeBex.Base.Gui.frmMDI_Child_Base frmMDI_Child_Base_in)
        {
            base.Set_GUI_Apperance(frmMDI_Child_Base_in);
            // Throws InvalidCastException if the form passed in is not a frmInfectionRecord.
            m_objView = (frmInfectionRecord)frmMDI_Child_Base_in;
        }
        public clsCtl_InfectionRecord()
        {
            m_objDomain = new clsDcl_InfectionRecord();
            m_strPatientID = string.Empty;
            m_strRecordDate = string.Empty;
            // The value -1 means the record has not been saved. While the id is 0 or less,
            // m_lngSaveReport inserts; once the insert returns an id, it updates.
            m_lngSeqID = -1;
            m_lngPreSeqId = -1;
        }

        internal void m_mthGetDictSet()
        {
            // A result of zero or less only shows a message. m_dtDictSet keeps whatever the out
            // parameter returned.
            if (m_objDomain.m_lngGetDictSet(out m_dtDictSet) <= 0)
            {
                MessageBox.Show("获取基本内容失败!", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns dictname_vchr of the single row whose dictseqid_chr equals the id; for example,
        /// id 12 gives the filter "dictseqid_chr = 12". It returns empty for an id of zero or less,
        /// a null or empty table, no match, or several matches.
        /// </summary>
        internal string m_strReturnDictName(long p_lngSeqId)
        {
            string m_strDictName = "";
            if (p_lngSeqId <= 0)
                return m_strDictName;
            if (m_dtDictSet != null)
            {
                if (m_dtDictSet.Rows.Count > 0)
                {
                    DataRow[] rows = m_dtDictSet.Select("dictseqid_chr = " + p_lngSeqId.ToString());
                    if (rows != null && rows.Length == 1)
                        m_strDictName = rows[0]["dictname_vchr"].ToString();
                }
            }
            return m_strDictName;
        }

        /// <summary>
        /// Same filter as m_strReturnDictName, but returns dictkind_chr. m_mthGetInfection treats
        /// that value as the parent entry's sequence id.
        /// </summary>
        internal string m_strReturnDictKind(long p_lngSeqId)
        {
            string m_strDictKind = "";
            if (p_lngSeqId <= 0)
                return m_strDictKind;
            if (m_dtDictSet != null)
            {
                if (m_dtDictSet.Rows.Count > 0)
                {
                    DataRow[] rows = m_dtDictSet.Select("dictseqid_chr = " + p_lngSeqId.ToString());
                    if (rows != null && rows.Length == 1)
                        m_strDictKind = rows[0]["dictkind_chr"].ToString();
                }
            }
            return m_strDictKind;
        }

        internal string m_strReturnDictValue(string p_strDictName)
        {
            string m_strDictSeqId = "";
            if (string.IsNullOrEmpty(p_strDictName))
                return m_strDictSeqId;
            if (m_dtDictSet != null)
            {
                if (m_dtDictSet.Rows.Count > 0)
                {
                    // Single quotes are doubled so the name stays one filter literal; for example,
                    // a'b becomes 'a''b'.
                    DataRow[] rows = m_dtDictSet.Select("dictname_vchr = '" + p_strDictName.Replace("'", "''") + "'");
                    if (rows != null && rows.Length == 1)
                    {
                        m_strDictSeqId = rows[0]["dictseqid_chr"].ToString();
                    }
                }
            }
            return m_strDictSeqId;
        }

        /// <summary>
        /// Returns lastname_vchr for exactly one matching empid_chr. It returns empty for an empty
        /// id, an unloaded table, or zero or several matches.
        /// </summary>
        internal string m_strReturnDoctorName(string p_strDoctorId)
        {
            string m_strDoctorName = "";
            if (string.IsNullOrEmpty(p_strDoctorId))
                return m_strDoctorName;
            if (m_dtEmployee != null)
            {
                if (m_dtEmployee.Rows.Count > 0)
                {
                    DataRow[] rows = m_dtEmployee.Select("empid_chr = '" + p_strDoctorId.Replace("'", "''") + "'");
                    if (rows != null && rows.Length == 1)
                        m_strDoctorName = rows[0]["lastname_vchr"].ToString();
                }
            }
            return m_strDoctorName;
        }

        /// <summary>
        /// Returns nothing despite its prefix. It only fills m_dtEmployee, and that table is what
        /// m_strReturnDoctorName reads.
        /// </summary>
        public void m_lngGetEmployee()
        {
            long m_lngRes = 0;
            m_lngRes = m_objDomain.m_lngGetEmployee(out m_dtEmployee);
            if (m_lngRes <= 0)
            {
                MessageBox.Show("获取员工信息失败！", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the VO from the form and fills in its key fields from the controller state. It
        /// then inserts the record when no sequence id is known yet and updates it otherwise, and
        /// the return value is the domain result or 1.
        /// </summary>
        internal long m_lngSaveReport()
        {
            long m_lngRes = 0;
            clsInfectionRecord_VO m_objVO;
            m_objView.m_mthGetVOFromView(out m_objVO);
            // First write in this session. Operation type 2 stamps a new record date and marks the
            // report unchecked, while type 1 copies the loaded record's key and marks it checked.
            // Any other operation type keeps the form's values.
            if (string.IsNullOrEmpty(m_strRecordDate) == true)
            {
                if (m_objView._m_intOpType == 2)
                {
                    if (_m_objPatientInfo != null)
                    {
                        m_objVO.m_strInfectionICD = _m_objPatientInfo.m_strDeseaseICD;
                        m_objVO.m_strPatientID_chr = _m_objPatientInfo.m_strPatientId;
                    }
                    else if (_m_objRecord != null)
                    {
                        m_objVO.m_strInfectionICD = _m_objRecord.m_strInfectionICD;
                        m_objVO.m_strPatientID_chr = _m_objRecord.m_strPatientID_chr;
                    }
                    // This formatted text becomes the record date key. m_mthProcessPropmtDialog
                    // later passes it to Convert.ToDateTime.
                    m_objVO.m_strRecordDate_dat = System.DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒");
                    m_objVO.m_intReportHasChecked_int = 0;
                }
                else if (m_objView._m_intOpType == 1)
                {
                    if (_m_objRecord != null)
                    {
                        m_objVO.m_strInfectionICD = _m_objRecord.m_strInfectionICD;
                        m_objVO.m_strPatientID_chr = _m_objRecord.m_strPatientID_chr;
                        m_objVO.m_strRecordDate_dat = _m_objRecord.m_strRecordDate_dat;
                        m_objVO.m_intReportHasChecked_int = 1;
                    }
                }
            }
            else
            {
                // Already written in this session, so the stored patient id, record date and
                // sequence id are reused as the key.
                m_objVO.m_strInfectionICD   = _m_objRecord.m_strInfectionICD;
                m_objVO.m_strPatientID_chr  = m_strPatientID;
                m_objVO.m_strRecordDate_dat = m_strRecordDate;
                m_objVO.m_lngSeqId_int      = m_lngSeqID;                
            }

            // Preset to 1 so that an unchanged record counts as success without calling the
            // database.
            m_lngRes = 1;
            if (m_lngSeqID <= 0)
            {
                // The insert writes the new sequence id straight into the VO.
                m_lngRes = m_objDomain.m_lngSaveReport(m_objVO, out m_objVO.m_lngSeqId_int);                
            }
            else
            {
                m_objVO.m_lngSeqId_int = m_lngSeqID;
                if (!m_objVO.m_mthEquals(_m_objRecord))
                    m_lngRes = m_objDomain.m_lngUpdateReport(m_objVO);
            }
            if (m_lngRes > 0)
            {
                // After success the VO becomes the current record, which makes the next call take
                // the update branch. The commit button is also enabled.
                _m_objRecord = m_objVO;
                m_strRecordDate = m_objVO.m_strRecordDate_dat;
                m_lngSeqID = m_objVO.m_lngSeqId_int;
                m_strPatientID = m_objVO.m_strPatientID_chr;
                m_objView.m_cmdCommit.Enabled = true;

                // When the form is correcting an earlier report, the new sequence id is linked to
                // that report. The flag is cleared only if the link call succeeds, so a failed
                // link is tried again on the next save.
                if (m_objView.m_blnIsCorrent && m_objView.m_lngNeedCorrentID > 0)
                {
                    if (m_objDomain.m_lngCurrentReport(m_objVO.m_lngSeqId_int, m_objView.m_lngNeedCorrentID) > 0)
                    {
                        m_objView.m_blnIsCorrent = false;
                    }
                }
            }
            return m_lngRes;

        }

        /// <summary>
        /// Shows the extra forms configured for the record's infection one after another. If all of
        /// them are confirmed, it stores commit ids; if one is not confirmed, it returns false and
        /// may delete the extra records.
        /// </summary>
        internal bool m_mthProcessPropmtDialog(int p_intOpType)
        {
            bool m_blnRes = false;
            int m_intReportType = _m_objRecord.m_intReportType_int;
            DateTime m_dtmFirstRecordDate = DateTime.MinValue;
            // Report type 2 fetches the patient's first record date for this infection. The node
            // id is used when it is not zero, otherwise the content id.
            if (m_intReportType == 2)
            {
                int m_intInfectionId = _m_objRecord.m_intInfectioncontent_int;
                if (_m_objRecord.m_intInfectionNode_int != 0)
                {
                    m_intInfectionId = _m_objRecord.m_intInfectionNode_int;
                }
                m_objDomain.m_lngGetFirstRecordDate(_m_objRecord.m_strPatientID_chr, m_intInfectionId, out m_dtmFirstRecordDate);
            }            
            int m_intInfectionID = 0;
            // A positive node id wins; otherwise the content id is used. For example, node 0 and
            // content 37 give 37.
            if (_m_objRecord.m_intInfectionNode_int > 0)
            {
                m_intInfectionID = _m_objRecord.m_intInfectionNode_int;
            }
            else
            {
                m_intInfectionID = _m_objRecord.m_intInfectioncontent_int;
            }
            
            string m_strConfigId = clsGlobalParameterSettingTool.s_strGetSysParameterValue("8005", clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
            clsInfectionConfig_VO[] m_objPopform = null;
            bool m_blnAllConfirmed = true;
            long m_lngRes = 0;
            int m_intIndex = 0;
            // When system parameter 8005 is not "0", the ill type is CaseType_02, the birthday
            // plus 15 years is before now, and the infection id's text equals the parameter, no
            // forms are shown. The commit ids are still stored below, and the method returns true
            // whatever that call returns.
            if (m_strConfigId != "0" && _m_objRecord.m_intIllType2_int == (int)IllType02.CaseType_02 && _m_objRecord.m_dtmBirthday_dat.AddYears(15) < DateTime.Now && m_intInfectionID.ToString() == m_strConfigId)
            {
                m_blnRes = true;
            }
            else
            {
                m_lngRes = m_objDomain.m_lngGetInfectionConfig(m_intInfectionID, out m_objPopform);
                if (m_lngRes > 0 && m_objPopform != null && m_objPopform.Length > 0)
                {
                    try
                    {
                        // These are the constructor arguments for each form: patient id, record
                        // date, operation type, a flag and a date. Slots 2 to 4 are overwritten
                        // below depending on the operation and report type.
                        object[] m_objParams = new object[] { _m_objRecord.m_strPatientID_chr, Convert.ToDateTime(_m_objRecord.m_strRecordDate_dat), p_intOpType, false, Convert.ToDateTime(_m_objRecord.m_strRecordDate_dat) };
                        object[] m_objParamsWindow = null;
                        // With operation 2, report type 1 passes only the record and report type 2
                        // passes the first record date in slot 4. Any other report type leaves the
                        // argument array null. Any other operation passes operation 1 and true.
                        if (p_intOpType == 2)
                        {
                            if (m_intReportType == 1)
                            {
                                m_objParamsWindow = new object[] { _m_objRecord };
                            }
                            else if (m_intReportType == 2)
                            {
                                m_objParams[2] = 2;
                                m_objParams[3] = true;
                                m_objParams[4] = m_dtmFirstRecordDate;
                                m_objParamsWindow = m_objParams;
                            }
                        }
                        else
                        {
                            m_objParams[2] = 1;
                            m_objParams[3] = true;
                            m_objParamsWindow = m_objParams;
                        }

                        
                        object m_objForm = null;
                        
                        // The loop stops at the first form that is not closed with Yes.
                        for (m_intIndex = 0; m_blnAllConfirmed && m_intIndex < m_objPopform.Length; m_intIndex++)
                        {                           
                            // Once the report is committed, every form receives the caller's
                            // operation type and false, overriding the choice made above.
                            if (m_objView.m_blnIsCommited)
                            {
                                m_objParams[2] = p_intOpType;
                                m_objParams[3] = false;
                                m_objParamsWindow = m_objParams;
                            }
                        
                            clsCommon m_objCommon = new clsCommon();
                            // Creates the form by reflection from the configured DLL and type
                            // name. A null result is skipped without a message.
                            m_objForm = m_objCommon.m_mthCreateObjectWithReflection(m_objPopform[m_intIndex].m_strdllname_vchr, m_objPopform[m_intIndex].m_strnamespace_vchr, m_objParamsWindow);                            
                            if (m_objForm != null)
                            {
                                Form m_objWindow = m_objForm as Form;
                                // For these two form names, with operation 2 and report type 2,
                                // m_mthReportTypeRemove(string) is called by reflection before the
                                // form is shown.
                                if (m_objWindow.Name == "frmVirusHepatitisRecord" || m_objWindow.Name == "frmVirusHeptitisResearch")
                                {
                                    if (p_intOpType == 2 && _m_objRecord.m_intReportType_int == 2)
                                    {
                                        MethodInfo method = null;
                                        method = m_objWindow.GetType().GetMethod("m_mthReportTypeRemove", new Type[] { typeof(string) });
                                        method.Invoke(m_objWindow, new string[] { "疑似病例" });
                                    }
                                }
                                if (m_objWindow.ShowDialog() != DialogResult.Yes)
                                {
                                    m_blnAllConfirmed = false;                                                                        
                                }
                                else
                                {
                                    // In this mode the next form receives the record read from the
                                    // previous form's m_ObjRecord property, so the forms hand the
                                    // record along the chain.
                                    if (p_intOpType == 2 && m_intReportType == 1)
                                    {
                                        PropertyInfo property = null;
                                        property = m_objWindow.GetType().GetProperty("m_ObjRecord");
                                        m_objParamsWindow = new object[] { property.GetValue(m_objForm, null) };
                                    }
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException ex)
                    {
                        // The message names the config entry at the current index. The method
                        // returns false without deleting records or storing commit ids.
                        string strError = ex.Message;
                        MessageBox.Show("数据库中没有该病人【" + m_objPopform[m_intIndex].m_stroperaname_vchr + "】记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return m_blnRes;
                    }
                    catch (Exception ex)
                    {
                        // Any other error shows a message and returns false. Forms already
                        // confirmed keep whatever they saved.
                        string strError = ex.Message;
                        MessageBox.Show("弹出传染病附加表单遇到错！可能是传染病弹出窗体配置错误！但保存传染病还会继续！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return m_blnRes;
                    }
                }
            }
            if (!m_blnAllConfirmed)
            {
                // Cancelled. When more than one form is configured, the extra records for this
                // patient and record date are deleted, and false is returned.
                if ((m_objPopform != null) && (m_objPopform.Length > 1))
                    m_lngRes = m_objDomain.m_lngDelAdditionRecords(m_objPopform, _m_objRecord.m_strPatientID_chr, _m_objRecord.m_strRecordDate_dat, 1);//根据patientId和recorddate进行删除
                return m_blnRes;
            }
            if (p_intOpType == 2)
            {
                // When the report is already committed, no call is made here. m_lngRes then keeps
                // the config lookup result, and that result decides the return value.
                if(!m_objView.m_blnIsCommited)
                    m_lngRes = m_objDomain.m_lngSaveCommitID(_m_objRecord.m_lngSeqId_int, _m_objRecord.m_lngSeqId_int);
                string strConfigId = clsGlobalParameterSettingTool.s_strGetSysParameterValue("8001", clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
                if (strConfigId != "0000000")
                {
                }
            }
            else
            {
                // Any other operation type links m_lngPreSeqId to the current sequence id.
                m_lngRes = m_objDomain.m_lngUpdateCommitID(m_lngPreSeqId, _m_objRecord.m_lngSeqId_int);                
            }
            if (m_lngRes > 0)
            {
                m_blnRes = true;
            }
            return m_blnRes;
        }        

        internal long m_lngAuditingReport(out clsInfectionRecord_VO[] p_objVO)
        {
            long m_lngRes = 0;
            // Passes the domain result through. A result of zero or less also shows a warning.
            m_lngRes = m_objDomain.m_lngAuditingReport(out p_objVO);
            if (m_lngRes <= 0)
            {
                MessageBox.Show("获取数据失败!", "传染病报告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return m_lngRes;
        }
        /// <summary>
        /// Copies the current record's key, status and ICD onto the caller's VO and marks it
        /// checked. It then shows the configured forms with only the patient id and record date,
        /// and writes the update only if the result is still positive.
        /// </summary>
        internal long m_lngUpdateReport(clsInfectionRecord_VO p_objVO)
        {
            long m_lngRes = 0;
            if (_m_objRecord != null)
            {
                p_objVO.m_strInfectionICD   = _m_objRecord.m_strInfectionICD;
                p_objVO.m_strPatientID_chr  = _m_objRecord.m_strPatientID_chr;
                p_objVO.m_strRecordDate_dat = _m_objRecord.m_strRecordDate_dat;
                p_objVO.m_lngSeqId_int      = _m_objRecord.m_lngSeqId_int;
                p_objVO.m_intStatus_int     = _m_objRecord.m_intStatus_int;
            }
            p_objVO.m_intReportHasChecked_int = 1;
            m_lngRes = 1;
            int m_intinfectioid = 0;
            if (p_objVO.m_intInfectionNode_int > 0)
            {
                m_intinfectioid = p_objVO.m_intInfectionNode_int;
            }
            else
            {
                m_intinfectioid = p_objVO.m_intInfectioncontent_int;
            }
            clsInfectionConfig_VO[] m_objPopform = null;
            int m_intIndex = 0;
            // This overwrites the preset 1. A config lookup result of zero or less is returned as
            // it is, and no update is made.
            m_lngRes = m_objDomain.m_lngGetInfectionConfig(m_intinfectioid, out m_objPopform);
            if (m_lngRes > 0 && m_objPopform != null && m_objPopform.Length > 0)
            {
                try
                {
                    object[] m_objParams = new object[] { p_objVO.m_strPatientID_chr, Convert.ToDateTime(p_objVO.m_strRecordDate_dat) };                    
                    object m_objForm = null;
                    clsCommon m_objCommon = new clsCommon();
                    for (m_intIndex = 0; m_intIndex < m_objPopform.Length; m_intIndex++)
                    {
                        // A form that was not confirmed set this to 0, which ends the loop and
                        // later skips the update.
                        if (m_lngRes <= 0)//表示已经中断操作
                            break;
                        
                        m_objForm = m_objCommon.m_mthCreateObjectWithReflection(m_objPopform[m_intIndex].m_strdllname_vchr, m_objPopform[m_intIndex].m_strnamespace_vchr, m_objParams);
                        if (m_objForm != null)
                        {
                            // A null form leaves m_lngRes unchanged.
                            if (((Form)m_objForm).ShowDialog() != DialogResult.Yes)
                            {
                                m_lngRes = 0;
                            }
                            else
                            {
                                m_lngRes = 1;
                            }
                        }
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    string strError = ex.Message;
                    // After either exception m_lngRes keeps its last value, so the update still
                    // runs if that value was positive.
                    MessageBox.Show("数据库中没有该病人【" + m_objPopform[m_intIndex].m_stroperaname_vchr + "】记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    string strError = ex.Message;
                    MessageBox.Show("弹出传染病附加表单遇到错！可能是传染病弹出窗体配置错误！但保存传染病还会继续！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (m_lngRes <= 0)
            {
                return m_lngRes;
            }

            m_lngRes = m_objDomain.m_lngUpdateReport(p_objVO);
            return m_lngRes;
        }

        /// <summary>
        /// Walks up to three dictionary levels. Each entry's dictkind_chr is taken as its parent's
        /// sequence id, and names and ids come out child first. For example, "12" named A with kind
        /// "5", where 5 is named B with an empty kind, gives names [A, B] and ids ["12", "5"].
        /// </summary>
        internal void m_mthGetInfection(string p_strDict, out string[] p_strInNameArr, out string[] p_strInSeqArr)
        {
            p_strInNameArr = null;
            p_strInSeqArr = null;
            string m_strTempName = "";
            List<string> lstInName = new List<string>();
            List<string> lstInSeq = new List<string>();
            lstInSeq.Add(p_strDict);
            // Convert.ToInt64 throws on text that is not numeric. If the first name is missing,
            // both outputs stay null even though the id was already added to the list.
            m_strTempName = m_strReturnDictName(Convert.ToInt64(p_strDict));
            if (string.IsNullOrEmpty(m_strTempName))
            {
                return;
            }
            lstInName.Add(m_strTempName);
            p_strDict = m_strReturnDictKind(Convert.ToInt64(p_strDict));
            if (string.IsNullOrEmpty(p_strDict))
            {
                p_strInNameArr = lstInName.ToArray();
                p_strInSeqArr = lstInSeq.ToArray();
                return;
            }
            // A parent that has a kind but no name stops the walk. The arrays hold only the levels
            // found so far.
            m_strTempName = m_strReturnDictName(Convert.ToInt64(p_strDict));
            if (string.IsNullOrEmpty(m_strTempName))
            {
                p_strInNameArr = lstInName.ToArray();
                p_strInSeqArr = lstInSeq.ToArray();
                return;
            }
            lstInSeq.Add(p_strDict);
            lstInName.Add(m_strTempName);
            p_strDict = m_strReturnDictKind(Convert.ToInt64(p_strDict));
            if (string.IsNullOrEmpty(p_strDict))
            {
                p_strInNameArr = lstInName.ToArray();
                p_strInSeqArr = lstInSeq.ToArray();
                return;
            }
            m_strTempName = m_strReturnDictName(Convert.ToInt64(p_strDict));
            if (string.IsNullOrEmpty(m_strTempName))
            {
                p_strInNameArr = lstInName.ToArray();
                p_strInSeqArr = lstInSeq.ToArray();
                return;
            }
            lstInSeq.Add(p_strDict);
            lstInName.Add(m_strTempName);
            p_strInNameArr = lstInName.ToArray();
            p_strInSeqArr = lstInSeq.ToArray();
        }

        internal long m_lngSaveNotInfection()
        {
            clsNotInfection_VO m_objNotInfectionVO = null;
            m_mthGetNotInfectionVO(out m_objNotInfectionVO);
            // Returns 0 without a database call when no patient info is set.
            if (m_objNotInfectionVO != null)
                return m_objDomain.m_lngSaveNotInfection(m_objNotInfectionVO);
            return 0;
        }

        /// <summary>
        /// Builds the VO from the patient info: current time, the logged-in employee as reporter,
        /// an empty diagnosis and status 1. Convert.ToInt32 throws if m_strDeseaseDict is not
        /// numeric.
        /// </summary>
        private void m_mthGetNotInfectionVO(out clsNotInfection_VO p_objNotInfectionVO)
        {
            p_objNotInfectionVO = null;
            if (_m_objPatientInfo == null)
                return;
            p_objNotInfectionVO = new clsNotInfection_VO();
            if (!string.IsNullOrEmpty(_m_objPatientInfo.m_strPatientId))
                p_objNotInfectionVO.m_strPatientID = _m_objPatientInfo.m_strPatientId;
            p_objNotInfectionVO.m_dtmRecordDate = DateTime.Now;
            p_objNotInfectionVO.m_strReportDoctor = m_objView.LoginInfo.m_strEmpID;
            if (!string.IsNullOrEmpty(_m_objPatientInfo.m_strDeseaseDict))
                p_objNotInfectionVO.m_intInfectionID = Convert.ToInt32(_m_objPatientInfo.m_strDeseaseDict);
            p_objNotInfectionVO.m_strDiagnoses = "";
            p_objNotInfectionVO.m_intStatus = 1;
        }

        internal long m_lngGetDoubtRecord(string p_strPatientId, out clsInfectionRecord_VO p_objRecord)
        {
            // Passes the domain result straight through without showing a message.
            return m_objDomain.m_lngGetDoubtRecord(p_strPatientId, out p_objRecord);

        }

        /// <summary>
        /// The card keeps the seqid and record date it was saved or loaded with, and patient info
        /// wins over the loaded record. The database call is skipped when nothing changed.
        /// </summary>
        internal long m_lngUpdateReport()
        {
            long m_lngRes = 0;
            clsInfectionRecord_VO m_objVO;
            m_objView.m_mthGetVOFromView(out m_objVO);
            // The key comes only from the controller state. Before any save or load the id is -1
            // and the date is empty.
            m_objVO.m_lngSeqId_int = m_lngSeqID;
            m_objVO.m_strRecordDate_dat = m_strRecordDate;
            if (_m_objPatientInfo != null)
            {
                m_objVO.m_strInfectionICD = _m_objPatientInfo.m_strDeseaseICD;
                m_objVO.m_strPatientID_chr = _m_objPatientInfo.m_strPatientId;
            }
            else if (_m_objRecord != null)
            {
                m_objVO.m_strInfectionICD = _m_objRecord.m_strInfectionICD;
                m_objVO.m_strPatientID_chr = _m_objRecord.m_strPatientID_chr;
            }
            m_lngRes = 1;
            if (!m_objVO.m_mthEquals(_m_objRecord))
                m_lngRes = m_objDomain.m_lngUpdateReport(m_objVO);
            // Refreshes the shared state like m_lngSaveReport, but does not enable the commit
            // button or handle corrections.
            if (m_lngRes > 0)
            {
                _m_objRecord = m_objVO;
                m_strRecordDate = m_objVO.m_strRecordDate_dat;
                m_lngSeqID = m_objVO.m_lngSeqId_int;
                m_strPatientID = m_objVO.m_strPatientID_chr;
            }
            return m_lngRes;
        }

        internal void m_lngGetRegionData(string regionid, string parentid, out DataTable dtRegions)
        {
            // The domain call's return value is discarded. The caller only receives the table.
            m_objDomain.m_lngGetRegionData(regionid, parentid,out dtRegions);
        }
    }
}
