/*
 * Drives the infection disease management form: it loads employees and infection records through
 * clsDcl_InfectionManage, keeps the records in m_lstInfectionRecord and renders them into the
 * viewer's list view with colour coding. It also pairs a suspected case with its correction
 * report, opens print and doctor report dialogs, and formats age, disease, type and address text
 * for display. Set_GUI_Apperance must run first, because m_mthGetInfectionRecord and
 * m_mthCorrectReport read the list view and query button through m_objViewer. m_mthCorrectReport
 * edits cached records in place, so it relies on m_lstInfectionRecord having been loaded by one of
 * the two query methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using jalmeBex.Ehr.InfectionDiseases.DataAccess;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Base.Gui;
using System.Data;
using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Base.RIA.DataWindowExtension;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 传染病管理
    /// </summary>
    public class clsCtl_InfectionManage : clsController_Base
    {
        /// <summary>
        /// Assigned only in Set_GUI_Apperance; null until then.
        /// </summary>
        private frmInfectionManage m_objViewer;
        private clsDcl_InfectionManage m_objDomain;

        /// <summary>
        /// Record cache shared by the query, display and correction methods; created on first load
        /// and cleared, not replaced, on later loads.
        /// </summary>
        internal List<clsInfectionRecord_VO> m_lstInfectionRecord;
        /// <summary>
        /// Stays null until m_mthGetEmployee succeeds.
        /// </summary>
        internal DataTable m_dtEmployee;

        public override void Set_GUI_Apperance(frmMDI_Child_Base frmMDI_Child_Base_in)
        {
            base.Set_GUI_Apperance(frmMDI_Child_Base_in);
            // The cast throws InvalidCastException if the form passed in is not a
            // frmInfectionManage.
            m_objViewer = (frmInfectionManage)frmMDI_Child_Base_in;
           

        }
        public clsCtl_InfectionManage()
        {
            m_objDomain = new clsDcl_InfectionManage();
            m_dtEmployee = null;
        }
        /// <summary>
        /// 获取员工列表
        /// </summary>
        internal void m_mthGetEmployee()
        {
            // A result of zero or less counts as failure; the table is left as the domain call set
            // it.
            long lngRes = m_objDomain.m_lngGetEmployee(out m_dtEmployee);
            if (lngRes <= 0)
            {
                MessageBox.Show("获取员工信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        /// <summary>
        /// 获取传染病记录
        /// </summary>
        internal void m_mthGetInfectionRecord()
        {
            clsInfectionRecord_VO[] resultArr = null;
            if (m_lstInfectionRecord == null)
                m_lstInfectionRecord = new List<clsInfectionRecord_VO>();
            else
                m_lstInfectionRecord.Clear();

            // On failure the cache stays empty but the method returns before redrawing, so the
            // list view keeps its previous rows; a successful call with no rows still redraws and
            // empties the view.
            if (m_objDomain.m_lngGetInfectionRecord(out resultArr) > 0)
            {
                if ((resultArr != null) && (resultArr.Length > 0))
                {
                    m_lstInfectionRecord.AddRange(resultArr);
                }
            }
            else
            {
                MessageBox.Show("获取传染病记录失败！", "传染病管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_mthShowToListView(m_lstInfectionRecord,m_objViewer.m_lstView);
        }
        /// <summary>
        /// 显示到列表
        /// </summary>
        /// <param name="p_objList"></param>
        /// <param name="p_ListView"></param>
        internal void m_mthShowToListView(List<clsInfectionRecord_VO> p_objList, ListView p_ListView)
        {
            try
            {
                if (p_ListView == null) return;
                // Paired with EndUpdate in the finally block, so drawing resumes even after the
                // early return or an exception.
                p_ListView.BeginUpdate();
                p_ListView.Items.Clear();

                // An empty or null list leaves the view cleared.
                if (p_objList == null || p_objList.Count <= 0)
                {
                    return;
                }
                clsInfectionRecord_VO objVO;
                ListViewItem[] ItemArr = new ListViewItem[p_objList.Count];

                int intCount = p_objList.Count;
                DateTime dtmTemp = DateTime.MinValue;
                string strFormat = "yyyy-MM-dd";
                for (int i = 0; i < intCount; i++)
                {
                    objVO = p_objList[i];
                    // Convert.ToDateTime throws FormatException on an unparseable record date; the
                    // catch then shows the message, and because rows are added only after the
                    // loop, none appear.
                    dtmTemp = string.IsNullOrEmpty(objVO.m_strRecordDate_dat) ? DateTime.MinValue : Convert.ToDateTime(objVO.m_strRecordDate_dat);
                    // The order of these strings sets the column order, so it must match the list
                    // view's columns. The record date is shown as stored, while the illness and
                    // examine dates are formatted as yyyy-MM-dd.
                    ItemArr[i] = new ListViewItem(new string[]{
															   objVO.m_strRecordDate_dat,
															   objVO.m_strPatientName_vchr,
															   objVO.m_strPatientSex,
															   m_strBirthDay2Age(objVO.m_dtmBirthday_dat),
															   objVO.m_strPatientCareer,
															   objVO.m_strDeptName,															  
															   m_strReturnDeseaseName(objVO),															   															  
															   m_strReturnDiseaseType(objVO.m_intIllType1_int),
                                                               objVO.m_dtmIllDate_dat.ToString(strFormat),
                                                               objVO.m_dtmExamineDate_dat.ToString(strFormat),
															   m_strReturnAddress(objVO),
															    objVO.m_strReportDoctorName,
                                                                objVO.m_strPatientCard,
															    objVO.m_strInPatientID
															   
															   });
                    // Tag carries the whole record for event handlers; Name holds the sequence id
                    // so an item can be found by key.
                    ItemArr[i].Tag = objVO;
                    ItemArr[i].Name = objVO.m_lngSeqId_int.ToString();
                    //未审核记录标为红色
                    if (objVO.m_intReportHasChecked_int == 0)
                    {
                        // An unchecked report stays OrangeRed whatever its type; the later colour
                        // rules apply only to checked reports.
                        ItemArr[i].ForeColor = System.Drawing.Color.OrangeRed;
                    }
                    else
                    {
                        //疑似病例标为蓝色
                        if (objVO.m_intIllType1_int == 1 && objVO.m_lngCorrectReportid_int <= 0 && string.IsNullOrEmpty(objVO.m_strCorrectDate_dat)) ItemArr[i].ForeColor = System.Drawing.Color.DodgerBlue;
                        //订正报告
                        if (objVO.m_intReportType_int == 2) ItemArr[i].ForeColor = System.Drawing.Color.Purple;
                    }


                }
               
                // All items are added in one batch once every row is built.
                p_ListView.Items.AddRange(ItemArr);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "传染病管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (p_ListView != null) p_ListView.EndUpdate();
            }
        }
        /// <summary>
        /// 返回年龄
        /// </summary>
        /// <param name="p_dtbirthDay"></param>
        /// <returns></returns>
        public string m_strBirthDay2Age(DateTime p_dtbirthDay)
        {
            string strRet = string.Empty;
            // Age uses fixed 365-day years and 30-day months. A birthday today or in the future
            // gives zero or negative days and returns an empty string.
            TimeSpan objSpan = DateTime.Now - p_dtbirthDay;
            int Days = objSpan.Days;

            if (Days <= 0) return strRet;

            // Example: 800 days gives 2 years (730), then 70 remaining days give 2 months,
            // producing "2岁2个月". A zero part is left out, so 400 days gives "1岁1个月" and 20 days
            // gives "".
            int year = Days / 365;
            int month = (Days % 365) / 30;
            int day = Days % 365 % 30;
            if (year > 0) strRet = year.ToString() + "岁";
            if (month > 0) strRet += month.ToString() + "个月";

            return strRet;
        }

        /// <summary>
        /// 返回病名
        /// </summary>
        /// <param name="p_objRecord"></param>
        /// <returns></returns>
        internal string m_strReturnDeseaseName(clsInfectionRecord_VO p_objRecord)
        {
            // Example: content "A" with node "B" gives "A-B"; an empty node leaves just "A".
            string strRet = p_objRecord.m_strInfectioncontent;
            if (!string.IsNullOrEmpty(p_objRecord.m_strInfectionNode)) strRet += "-" + p_objRecord.m_strInfectionNode;
            return strRet;
        }
        /// <summary>
        /// 返回病症类型
        /// </summary>
        /// <param name="p_intIllType"></param>
        /// <returns></returns>
        internal string m_strReturnDiseaseType(int p_intIllType)
        {
            string strRet = string.Empty;
            // Codes 1 to 4 map to the four diagnosis labels; any other value shows as empty text.
            // Code 1, suspected, is the case that the blue colouring and m_mthCorrectReport look
            // for.
            switch (p_intIllType)
            {
                case 1:
                    strRet = "疑似";
                    break;
                case 2:
                    strRet = "临床诊断";
                    break;
                case 3:
                    strRet = "实验室确诊";
                    break;
                case 4:
                    strRet = "病源携带者";
                    break;
                default:
                    strRet = "";
                    break;
            }
            return strRet;
        }
        /// <summary>
        /// 返回患者地址
        /// </summary>
        /// <param name="p_objRecord"></param>
        /// <returns></returns>
        internal string m_strReturnAddress(clsInfectionRecord_VO p_objRecord)
        {
            // Parts are joined with spaces from province down to road, stopping at the first empty
            // part, so later parts are dropped even when filled. Example: province "P", city "C",
            // empty county and town "T" gives "P C".
            string strRet = p_objRecord.m_strPatientAddressProvice_vchr;
            if (string.IsNullOrEmpty(strRet)) return strRet;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressCity_vchr)) return strRet;
            strRet += " " + p_objRecord.m_strPatientAddressCity_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressCounty_vchr)) return strRet;
            strRet += " " + p_objRecord.m_strPatientAddressCounty_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressTown_vchr)) return strRet;
            strRet += " " + p_objRecord.m_strPatientAddressTown_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressVillage_vchr)) return strRet;
            strRet += " " + p_objRecord.m_strPatientAddressVillage_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressRoad_vchr)) return strRet;
            strRet += " " + p_objRecord.m_strPatientAddressRoad_vchr;
            return strRet;
        }

        /// <summary>
        /// 添加到list中
        /// </summary>
        /// <param name="p_objList"></param>
        /// <param name="p_objTemp"></param>
        internal void m_mthAddToList(List<clsInfectionRecord_VO> p_objList, clsInfectionRecord_VO p_objTemp)
        {
            //去重，已存在则覆盖
            int intIndex = m_mthFindIndexList(p_objList, p_objTemp.m_lngSeqId_int);
            // A negative index means no match or a non-positive id, so the record is appended; a
            // record with a match replaces the entry at that index.
            if (intIndex < 0)
                p_objList.Add(p_objTemp);
            else if (intIndex < p_objList.Count)
            {
                p_objList[intIndex] = p_objTemp;
            }
        }
        /// <summary>
        /// 根据序号查找list里的索引
        /// </summary>
        /// <param name="p_objList"></param>
        /// <param name="p_lngSeqId"></param>
        /// <returns></returns>
        internal int m_mthFindIndexList(List<clsInfectionRecord_VO> p_objList, long p_lngSeqId)
        {
            // Ids of zero or less never match, so such records are always treated as new.
            if (p_lngSeqId <= 0) return -1;
            if (p_objList == null) return -1;

            for (int i = 0; i < p_objList.Count; i++)
            {
                if (p_objList[i].m_lngSeqId_int == p_lngSeqId) return i;
            }

            return -1;
        }


        /// <summary>
        /// 根据日期获取传染病记录
        /// </summary>
        /// <param name="p_strStartDat"></param>
        /// <param name="p_strEndDat"></param>
        /// <param name="p_strDeptID"></param>
        /// <param name="p_strEmployeeID"></param>
        /// <param name="p_strPatientName"></param>
        /// <param name="p_strAddress"></param>
        /// <param name="p_iAgeArr"></param>
        internal void m_mthGetInfectionRecordByDat(string p_strStartDat, string p_strEndDat, string p_strDeptID, string p_strEmployeeID, string p_strPatientName, string p_strAddress, int[] p_iAgeArr)
        {
            clsInfectionRecord_VO[] resultArr = null;
            if (m_lstInfectionRecord == null)
                m_lstInfectionRecord = new List<clsInfectionRecord_VO>();
            else
                m_lstInfectionRecord.Clear();

            // Only the cache is filled here; the list view is not redrawn, so the caller must call
            // m_mthShowToListView. On failure the cache stays empty.
            if (m_objDomain.m_lngGetInfectionRecordByDat(p_strStartDat, p_strEndDat, p_strDeptID, p_strEmployeeID, p_strPatientName, p_strAddress, p_iAgeArr, out resultArr) > 0)
            {
                if (resultArr != null && resultArr.Length > 0)
                {
                    m_lstInfectionRecord.AddRange(resultArr);

                    for (int i = 0; i < m_lstInfectionRecord.Count; i++)
                    {
                        // The career code is turned into a display name through the "人群分类"
                        // dictionary; m_mthGetInfectionRecord does not do this step.
                        m_lstInfectionRecord[i].m_strPatientCareer = InfectionDictCollection.Instance["人群分类", m_lstInfectionRecord[i].m_intPatientCareer_int].Name;
                    }                    
                }
                else
                {
                    MessageBox.Show("没有找到相关记录！", "传染病管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            else
            {
                MessageBox.Show("获取传染病记录失败！", "传染病管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 订正报告
        /// </summary>
        /// <param name="p_objRecordArr"></param>
        internal void m_mthCorrectReport(clsInfectionRecord_VO[] p_objRecordArr)
        {
            //该订正报告
            long lngSeqId = 0;

            string strCorrectDate = null;

            //传染病信息
            string strPatientId = null;
            string strRecordDate = null;

            long lngInfectionSeqId = 0;

            //订正报告为所选中的报告
            if (p_objRecordArr[0].m_intReportType_int == 2)
            {
                lngSeqId = p_objRecordArr[0].m_lngSeqId_int;
                // The correction date is passed on and cached as text in the form yyyy年MM月dd日.
                strCorrectDate = p_objRecordArr[0].m_dtmReportdate_dat.ToString("yyyy年MM月dd日");
            }
            else if (p_objRecordArr[0].m_intIllType1_int == 1)
            {
                strPatientId = p_objRecordArr[0].m_strPatientID_chr;
                strRecordDate = p_objRecordArr[0].m_strRecordDate_dat;

                lngInfectionSeqId = p_objRecordArr[0].m_lngSeqId_int;
            }

            //订正报告为所选中的报告
            if (p_objRecordArr[1].m_intReportType_int == 2)
            {
                lngSeqId = p_objRecordArr[1].m_lngSeqId_int;
                strCorrectDate = p_objRecordArr[1].m_dtmReportdate_dat.ToString("yyyy年MM月dd日");
            }
            else if (p_objRecordArr[1].m_intIllType1_int == 1)
            {
                strPatientId = p_objRecordArr[1].m_strPatientID_chr;
                strRecordDate = p_objRecordArr[1].m_strRecordDate_dat;

                lngInfectionSeqId = p_objRecordArr[1].m_lngSeqId_int;
            }


            // Each of the four values must be set, meaning both roles were found; otherwise
            // nothing is saved.
            if (lngSeqId <= 0 || string.IsNullOrEmpty(strPatientId) || string.IsNullOrEmpty(strRecordDate) || string.IsNullOrEmpty(strCorrectDate))
            {
                MessageBox.Show("请选择正确的疑似病例记录和订正报告记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // On success the cached suspected record gets the correction id and date, so a redraw
            // drops its blue colour; the query button is then clicked to reload from the server.
            if (m_objDomain.m_lngCorrectReport(lngSeqId, strCorrectDate, strPatientId, strRecordDate) > 0)
            {
                int intIndex = m_mthFindIndexList(m_lstInfectionRecord, lngInfectionSeqId);
                // If the suspected record is not in the cache, the method returns without the
                // success message or the refresh, even though the correction was saved.
                if (intIndex < 0)
                {
                    return;
                }

                m_lstInfectionRecord[intIndex].m_lngCorrectReportid_int = lngSeqId;
                m_lstInfectionRecord[intIndex].m_strCorrectDate_dat = strCorrectDate;

                m_mthShowToListView(m_lstInfectionRecord, m_objViewer.m_lstView);

                MessageBox.Show("订正成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //刷新列表
                m_objViewer.tlsQuery.PerformClick();
            }
            else
            {
                MessageBox.Show("订正失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="p_objVO"></param>
        /// <param name="p_intInfectionType">1疑似病例，2订正报告</param>
        /// <param name="p_intPrintType">1打印，2预览，3直接打印</param>
        internal void m_mthPrint(clsInfectionRecord_VO p_objVO, int p_intInfectionType, int p_intPrintType)
        {
            // The dialog is modal and is disposed once it closes.
            frmPrintSelected frmPrintSelected = new frmPrintSelected(p_objVO, true, p_intInfectionType, p_intPrintType);
            frmPrintSelected.ShowDialog();
            frmPrintSelected.Dispose();
        }


        /// <summary>
        /// 医生填写传染病报告
        /// </summary>
        /// <returns></returns>
        internal bool m_blnDoctorReport()
        {
            //生成临时病人ID
            string strTempPatientId = null;
            // The return code is ignored; only an empty or null id is treated as failure.
            m_objDomain.m_lngGetTempPatientId(out strTempPatientId);
            if (string.IsNullOrEmpty(strTempPatientId)) return false;
            clsInfectPatientInfo_VO objVO = new clsInfectPatientInfo_VO();
            objVO.m_strPatientId = strTempPatientId;

            frmInfectionRecord frm = new frmInfectionRecord(objVO);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();
            // Only a Yes result from the record form counts as a submitted report; any other
            // result, such as Cancel, returns false.
            if (dr == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
