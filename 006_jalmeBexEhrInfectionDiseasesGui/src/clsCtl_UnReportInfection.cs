/*
 * Drives the form that lists unreported infectious-disease patients and re-opens report cards for
 * them, handing every data call to the one clsDcl_UnReportInfection made in the constructor.
 * Set_GUI_Apperance must run first, because it stores the form that the other methods read and
 * change. m_mthGetUnReportInfection uses the form's _m_blnIsCanReport flag to choose between a
 * query by the logged-in employee and a query for everyone, then binds the sorted table to the
 * grid. m_blnReReport checks its input, reads an exclusion list from system parameter 8006 and
 * looks up diagnoses and aliases for one infection id. It then passes the diagnoses to
 * m_blnShowReportForm, which may open a report dialog for each diagnosed disease of type "1".
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

using jalmeBex;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Base.Gui;
using jalmeBex.Base.Global.Info;
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 功能：未上报病人信息
    /// 创建时间：2012年7月
    /// </summary>
    internal class clsCtl_UnReportInfection : clsController_Base
    {
        /// <summary>
        /// Assigned only in Set_GUI_Apperance; every other method dereferences it, so calling them
        /// before that method throws a NullReferenceException.
        /// </summary>
        private frmUnReportInfection m_objView;
        /// <summary>
        /// Created once in the constructor and reused for every query and lookup this controller
        /// makes.
        /// </summary>
        private clsDcl_UnReportInfection m_objDomain;
        /// <summary>
        /// Replaced on each call to m_mthGetUnReportInfection, through the out parameter of the
        /// domain query; when it is not null it is the table bound to the grid.
        /// </summary>
        internal DataTable m_dtResult; 
        /// <summary>
        /// 方法:根据传入的MIC子窗体实例设置用户界面对象Form_Base的一些外观属性.
        /// </summary>
        /// <param name="frmMDI_Child_Base_in">frmMDI_Child_Base_in描述:MIC系统的子窗体类中定义的Form_Base的子类实例</param>
        public override void Set_GUI_Apperance(jalmeBex.Base.Gui.frmMDI_Child_Base frmMDI_Child_Base_in)
        {
            // The cast throws InvalidCastException for any child form that is not a
            // frmUnReportInfection. The view is stored before the base call, so it is already set
            // while the base appearance code runs.
            this.m_objView = (frmUnReportInfection)frmMDI_Child_Base_in;
 	        base.Set_GUI_Apperance(frmMDI_Child_Base_in);
        }
        /// <summary>
        /// 方法：构造方法
        /// </summary>
        public clsCtl_UnReportInfection()
        {
            this.m_objDomain = new clsDcl_UnReportInfection();
        }
        /// <summary>
        /// 方法：获得未上报传染病病人信息(医生：该医生确诊的病人信息；科室：医院全部东莞版传染病病人信息)
        /// 创建时间：2012年7月
        /// </summary>
        internal void m_mthGetUnReportInfection()
        {
            //医师
            if (this.m_objView._m_blnIsCanReport)
            {
                // Doctor path: the doctor filter controls are hidden and the query is limited to
                // the logged-in employee's id.
                this.m_objView.m_chkDoctor.Visible = false;
                this.m_objView.m_txtDoctorName.Visible = false;
                this.m_objDomain.m_lngGetUnReportInfection(this.m_objView.LoginInfo.m_strEmpID, out m_dtResult);
            }
            else //科内用户
            {
                // Department path: the report toolbar item is hidden, and the overload without an
                // employee id is used.
                this.m_objView.toolStrip1.Items["tlsReport"].Visible = false;
                this.m_objDomain.m_lngGetUnReportInfection(out m_dtResult);
            }
            // A null table means no records; the grid keeps whatever DataSource it had before.
            if (m_dtResult == null) MessageBox.Show("没有找到相关记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // A DataGridView bound to a DataTable shows the table's DefaultView, so this sort
                // (highest seqid_int first) is what the user sees. The table must have a seqid_int
                // column, or setting Sort throws.
                m_dtResult.DefaultView.Sort = "seqid_int desc";
                this.m_objView.m_dgvInfRecords.DataSource = this.m_dtResult;
            }
                
        }
        /// <summary>
        /// 方法：重新上报报告
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_lngInfectionId">传染病唯一标识</param>
        public bool m_blnReReport(string p_strPatientId, long p_lngInfectionId)
        {
        	bool blnResult= false;   //初始为false 
            // The single id is wrapped in a one-element array because the domain lookups take
            // arrays. The array is therefore never null or empty, and only the patient id check
            // can stop the method early.
            long[] p_lngInfectionIdArr ={ p_lngInfectionId }; //下一层参数为数组，故在此生成
            #region  参数合法性验证
            if (string.IsNullOrEmpty(p_strPatientId)) return blnResult;
            if (p_lngInfectionIdArr == null || p_lngInfectionIdArr.Length == 0) return blnResult;
            #endregion
            clsInfectionICD_VO[] p_objDiagnoseArr = null;
            long[] lngExcludeIdArr = null;
            StringBuilder sb;
            clsInfectionAlias_VO[] p_objInfectionAlias;
            long lngInAliasFlg;
            try
            {
                // A value of "0" means no exclusions, and lngExcludeIdArr stays null. Any other
                // value is read as a list of infection ids.
                string _sysParam8006 = clsGlobalParameterSettingTool.s_strGetSysParameterValue("8006", clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
                if (_sysParam8006 != "0")//东莞共用情况下，系统参数8006默认设置为0，部分需排除传染病id可以设置
                {
                    // Example: "12;15" becomes { 12, 15 }. A trailing ';' leaves an empty segment,
                    // and a non-numeric segment makes Convert.ToInt64 throw FormatException; a
                    // null parameter throws at Trim. In each case the catch below shows the
                    // failure prompt and the method returns false.
                    string[]  strExcludeIdArr = _sysParam8006.Trim().Split(new char[] { ';' });
                    lngExcludeIdArr = new Int64[strExcludeIdArr.Length];
                    for (int i = 0; i < lngExcludeIdArr.Length; i++)
                    {
                        lngExcludeIdArr[i] = Convert.ToInt64(strExcludeIdArr[i]);
                    }
                }
            }
            catch (Exception ee) 
            {
                string msg = ee.Message;
                MessageBox.Show("获取系统参数失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return blnResult;
            }
            //判断该日期号诊疗科室是否确诊为传染病
            if (this.m_objDomain.m_lngGetDiseaseTypeAndICD(p_strPatientId, p_lngInfectionIdArr,lngExcludeIdArr/*对东莞用通用的无需关心诊疗类型描述数据的传染病id在这里排除*/, out p_objDiagnoseArr) <= 0)
            {
                // A return code of zero or less from the diagnosis lookup counts as failure, and
                // nothing more is done.
                MessageBox.Show("判断诊断是否传染病/慢病失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return blnResult;
            }
             sb = new StringBuilder(64);
             p_objInfectionAlias = null;
            // The return code of the alias lookup is not checked; a null or empty alias array just
            // means nothing is listed in the prompt.
            this.m_objDomain.m_lngGetInfectionAlias(p_lngInfectionIdArr, out p_objInfectionAlias);
             lngInAliasFlg = 0;

            // With diagnoses present, aliases whose infection id matches no diagnosis are listed
            // in an informational prompt, and processing then continues to the report forms.
            if (p_objDiagnoseArr != null && p_objDiagnoseArr.Length != 0)
            {
                if (p_objInfectionAlias != null && p_objInfectionAlias.Length != 0)
                {
                    bool blnNotDiagnosed = true;
                    lngInAliasFlg = 0;
                    // For each alias, the inner loop scans all diagnoses for the same infection
                    // id, giving O(aliases × diagnoses) comparisons.
                    for (int i = 0; i < p_objInfectionAlias.Length; i++)
                    {
                        blnNotDiagnosed = true;
                        for (int j = 0; j < p_objDiagnoseArr.Length; j++)
                        {
                            if (p_objInfectionAlias[i].m_lngInfectionID == p_objDiagnoseArr[j].m_lngInfectiondesease_int)
                            {
                                blnNotDiagnosed = false;
                                break;
                            }
                        }
                        if (blnNotDiagnosed)
                        {
                            // Adjacent aliases with the same infection id share a line, joined by
                            // a backslash, and a new id starts a new line. Example:
                            // (5,"A"),(5,"B"),(7,"C") gives newline【A】\【B】 newline【C】.
                            // lngInAliasFlg is updated even for diagnosed aliases, so grouping
                            // follows array order, not only the listed entries.
                            if (p_objInfectionAlias[i].m_lngInfectionID == lngInAliasFlg) //如果重复不换行书写
                                sb.Append(@"\").Append("【" + p_objInfectionAlias[i].m_strInfectionAlias + "】");
                            else
                                sb.Append(System.Environment.NewLine).Append("【" + p_objInfectionAlias[i].m_strInfectionAlias + "】");
                        }
                        lngInAliasFlg = p_objInfectionAlias[i].m_lngInfectionID;
                    }
                    if (!string.IsNullOrEmpty(sb.ToString()))
                        MessageBox.Show("该患者已上报过" + System.Environment.NewLine + sb.ToString() + System.Environment.NewLine + "报告卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // No diagnoses: every alias is listed with the same grouping rule, and the method
                // returns false without opening any form.
                lngInAliasFlg = 0;
                for (int i = 0; p_objInfectionAlias != null && i < p_objInfectionAlias.Length; i++)
                {
                    if (p_objInfectionAlias[i].m_lngInfectionID == lngInAliasFlg) //如果重复不换行书写
                        sb.Append(@"\").Append("【" + p_objInfectionAlias[i].m_strInfectionAlias + "】");
                    else
                        sb.Append(System.Environment.NewLine).Append("【" + p_objInfectionAlias[i].m_strInfectionAlias + "】");
                    lngInAliasFlg = p_objInfectionAlias[i].m_lngInfectionID;
                }
                if (!string.IsNullOrEmpty(sb.ToString()))
                    MessageBox.Show("该患者已上报过" + System.Environment.NewLine + sb.ToString() + System.Environment.NewLine +  System.Environment.NewLine +"报告卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return blnResult;
            }
            //病人信息
            clsInfectPatientInfo_VO p_objPatient = null;
            // Patient details are loaded only after the diagnosis checks succeed; a code of zero
            // or less, or a null patient, ends with false.
            if (this.m_objDomain.m_lngGetInfectionPatientInfo(p_strPatientId, out p_objPatient) <= 0)
            {
                MessageBox.Show("获得病人信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return blnResult;
            }
            if (p_objPatient == null) return blnResult;
            // Reached only when p_objDiagnoseArr is non-null and non-empty, which
            // m_blnShowReportForm relies on.
            blnResult = this.m_blnShowReportForm(p_objPatient, p_objDiagnoseArr);
            return blnResult;
        }

        /// <summary>
        /// 方法:按疾病显示报卡
        /// </summary>
        /// <param name="p_objPatient"></param>
        /// <param name="p_objRecordArr"></param>
        private bool m_blnShowReportForm(clsInfectPatientInfo_VO p_objPatient, clsInfectionICD_VO[] p_objRecordArr)
        {
            // Returns true if any dialog opened in the loop was closed with DialogResult.Yes;
            // otherwise it returns false.
            bool blnResult=false;
            string strLastDeseaseDict = string.Empty;
            for (int i = 0; i < p_objRecordArr.Length; i++)
            {
                // The same patient object is changed on every pass, so the ICD and disease fields
                // a dialog sees come from the current diagnosis.
                p_objPatient.m_strDeseaseICD = p_objRecordArr[i].m_strICDCode_vchr;
                p_objPatient.m_strDeseaseDict = p_objRecordArr[i].m_lngInfectiondesease_int.ToString();


                // Only adjacent repeats are skipped: the ids 3,3,4 give two passes, but 3,4,3 give
                // three.
                if (p_objPatient.m_strDeseaseDict == strLastDeseaseDict) 
                    continue;
                else 
                    strLastDeseaseDict = p_objPatient.m_strDeseaseDict;

                //传染病类型  0直报 1非直报 2:慢病
                if (p_objRecordArr[i].m_strDeseaseType_chr == "1")
                {
                    //是否有怀疑卡信息
                    jalmeBex.Ehr.ValueObject.clsInfectionRecord_VO objRecord;
                    // This uses the domain's three-argument doubt-record lookup, with the disease
                    // id narrowed from long to int; a dialog opens only when the lookup returns a
                    // positive code.
                    if (m_objDomain.m_lngGetDoubtRecord(p_objPatient.m_strPatientId, (int)p_objRecordArr[i].m_lngInfectiondesease_int, out objRecord) > 0)
                    {
                        frmInfectionRecord view;
                        if (objRecord != null)
                        {
                            //获取怀疑卡子表信息
                            view = new frmInfectionRecord(objRecord,strLastDeseaseDict);
                        }
                        else
                        {
                            view = new frmInfectionRecord(p_objPatient);
                        }
                        // The dialog is modal and is disposed right after it closes, whatever the
                        // result.
                        if (view.ShowDialog() == DialogResult.Yes)
                        {
                            blnResult = true;
                        }
                        view.Dispose();
                    }
                }

            }
            return blnResult;
        }
    }
}
