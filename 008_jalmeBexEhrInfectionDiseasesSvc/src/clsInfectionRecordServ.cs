/*
 * Stores and edits infectious-disease report cards and their related rows in SQL tables through
 * clsDbHelper's parameterized statements. The working methods wrap their statements in try/catch,
 * return 1 when the statements finish, and on any exception log it through m_lngError and return
 * -1. The six methods in the first region only null their outputs and return 0. m_lngSaveReport
 * and m_lngUpdateReport both build their statements from clsCardMap.m_lstColumns, so both follow
 * one column mapping; after either writes, m_mthSynPatient can copy the card's demographics into
 * bse_patient. Every statement on inf_record also matches or sets hospitalid_chr, and both alias
 * readers extend the shared c_strAliasSql text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.InfectionDiseases.Gui;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    /// <summary>
    /// 传染病报告卡服务：保存、修改、订正、审核、交叉录入、附卡删除、附卡配置、别名、否定确诊、上传状态、标准编码。
    /// 成功（含查无记录）返回 1，出错记日志返回 -1。
    /// </summary>
    public class clsInfectionRecordServ : Inf_clsInfectionRecordServ
    {
        /// <summary>
        /// The exception is logged here rather than rethrown, so callers get only the -1 code and
        /// must check the return value to learn of a failure.
        /// </summary>
        private static long m_lngError(Exception ex)
        {
            new jalmeBex.Pub.Utility.clsLogText().LogError(ex);
            return -1;
        }

        #region 程序中无调用者
        /// <summary>
        /// These return 0 instead of 1 and leave every out table null, so a caller cannot tell them
        /// apart from a write that found nothing.
        /// </summary>
        public long m_lngGetBaseInfo(IPrincipal p_objPrincipal, Int32 dictkind1, Int32 dictkind2, Int32 dictkind3, Int32 dictkind4, String p_strHospitalId, out DataTable p_dtResult) { p_dtResult = null; return 0; }
        public long m_lngGetOpdDiseinfoByCondition(string p_strStartDat, string p_strEndDat, List<string> p_lstKeys, string uploadStatus, String p_strHospitalId, out DataTable dtResult) { dtResult = null; return 0; }
        public long m_lngGetIpdDiseinfoByCondition(string p_strStartDat, string p_strEndDat, List<string> p_lstKeys, string uploadStatus, String p_strHospitalId, out DataTable dtResult) { dtResult = null; return 0; }
        public long m_lngSaveUploadLog(string type, string key, string status, string mzzy, string p_strHospitalId) { return 0; }
        public long m_lngSaveDiseinfo(clsDiseinfoUpload_Vo vo, string mzzy, String p_strHospitalId) { return 0; }
        public long m_lngGetDiseinfoByEmrId(string emrid, string mzzy, string p_strHospitalId, out DataTable dtMain, out DataTable dtBiz) { dtMain = null; dtBiz = null; return 0; }
        #endregion

        #region 报告卡
        /// <summary>新增报告卡，返回序号；未带科室时记登录员工的科室；p_blnIsSynPatient 时把人口学信息写回病人表</summary>
        public long m_lngSaveReport(IPrincipal objPrincipal, clsInfectionRecord_VO p_objRecord, bool p_blnIsSynPatient, String p_strHospitalId, out Int64 p_lngSeqId)
        {
            // The id is preset before the try; if the insert succeeds and the patient sync then
            // throws, the out id already holds the new row's id while the method returns -1.
            p_lngSeqId = -1;
            try
            {
                // The department is looked up by the principal's identity name taken as an
                // employee id, joining the employee row to its department row.
                if (string.IsNullOrEmpty(p_objRecord.m_strDeptName))
                    p_objRecord.m_strDeptName = clsDbHelper.m_strValueOf(clsDbHelper.m_objScalar(
                        "SELECT d.deptname_vchr FROM bse_employee e JOIN bse_dept d ON d.deptid_chr = e.deptid_chr WHERE e.empid_chr = @emp",
                        "emp", objPrincipal.Identity.Name));
                // Each pair gives both a column name and a parameter name, so a pair
                // ("deptname_vchr", value) becomes column deptname_vchr bound to @deptname_vchr.
                List<KeyValuePair<string, object>> lstCols = clsCardMap.m_lstColumns(p_objRecord);
                string strCols = string.Join(", ", lstCols.Select(kv => kv.Key));
                string strVals = string.Join(", ", lstCols.Select(kv => "@" + kv.Key));
                // The hospital column is added after the mapped columns and bound as @hosp;
                // RETURNING hands back the generated seqid_int as the scalar that becomes the out
                // id.
                p_lngSeqId = Convert.ToInt64(clsDbHelper.m_objScalar(
                    "INSERT INTO inf_record (" + strCols + ", hospitalid_chr) VALUES (" + strVals + ", @hosp) RETURNING seqid_int",
                    clsCardMap.m_objToParams(lstCols, "hosp", p_strHospitalId)));
                // The sync runs only after the insert has succeeded, so a failed insert never
                // changes the patient row.
                if (p_blnIsSynPatient) m_mthSynPatient(p_objRecord);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>按 m_lngSeqId_int 修改报告卡；未带科室、门诊号、住院号时保留原值；订正与上传标记只由各自的调用写入</summary>
        public long m_lngUpdateReport(IPrincipal p_objPrincipal, clsInfectionRecord_VO p_objclsInfectRecord, bool p_blnIsSynPatient, String p_strHospitalId)
        {
            try
            {
                List<KeyValuePair<string, object>> lstCols = clsCardMap.m_lstColumns(p_objclsInfectRecord);
                // && binds tighter than ||, so the correction and upload columns are always
                // dropped, while the department, card id and inpatient id columns are dropped only
                // when empty. For example, with deptname_vchr "" and inpatientid_chr "Z1", the
                // stored department is kept and the inpatient id is overwritten.
                lstCols.RemoveAll(kv => new[] { "correctreportid_int", "correctdate_dat", "upload_int" }.Contains(kv.Key)
                    || new[] { "deptname_vchr", "patientcardid_chr", "inpatientid_chr" }.Contains(kv.Key) && string.IsNullOrEmpty((string)kv.Value));
                string strSet = string.Join(", ", lstCols.Select(kv => kv.Key + " = @" + kv.Key));
                // Only the columns left in the list appear in SET; @seq and @hosp are passed as
                // extra name/value pairs after them.
                clsDbHelper.m_intExec("UPDATE inf_record SET " + strSet + " WHERE seqid_int = @seq AND hospitalid_chr = @hosp",
                    clsCardMap.m_objToParams(lstCols, "seq", p_objclsInfectRecord.m_lngSeqId_int, "hosp", p_strHospitalId));
                if (p_blnIsSynPatient) m_mthSynPatient(p_objclsInfectRecord);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>
        /// Writes every listed field from the card as given, empty values included, to the patient
        /// row keyed by the card's patient id. It has no catch of its own, so a failure surfaces in
        /// the calling method's catch.
        /// </summary>
        private static void m_mthSynPatient(clsInfectionRecord_VO p_objRecord)
        {
            clsDbHelper.m_intExec(
                @"UPDATE bse_patient SET patientname_vchr = @n, sex_chr = @s, birth_dat = @b, idcard_vchr = @i, linkphone_vchr = @l,
                    workplace_vchr = @w, parentname_vchr = @pn, provice_vchr = @a1, city_vchr = @a2, county_vchr = @a3, town_vchr = @a4,
                    village_vchr = @a5, road_vchr = @a6 WHERE patientid_chr = @p",
                "n", p_objRecord.m_strPatientName_vchr, "s", p_objRecord.m_strPatientSex, "b", p_objRecord.m_dtmBirthday_dat, "i", p_objRecord.m_strIdCard_vchr,
                "l", p_objRecord.m_strPatientLinkPhone_vchr, "w", p_objRecord.m_strWorkPlace_vchr, "pn", p_objRecord.m_strPatientParentName_vchr,
                "a1", p_objRecord.m_strPatientAddressProvice_vchr, "a2", p_objRecord.m_strPatientAddressCity_vchr, "a3", p_objRecord.m_strPatientAddressCounty_vchr,
                "a4", p_objRecord.m_strPatientAddressTown_vchr, "a5", p_objRecord.m_strPatientAddressVillage_vchr, "a6", p_objRecord.m_strPatientAddressRoad_vchr,
                "p", p_objRecord.m_strPatientID_chr);
        }

        public long m_lngDelInfectionRecords(IPrincipal p_objPrincipal, Int64[] p_lngSeqIdArr, String p_strHospitalId)
        {
            try
            {
                // A null array becomes an empty one, so ANY matches no rows and nothing is
                // deleted.
                clsDbHelper.m_intExec("DELETE FROM inf_record WHERE seqid_int = ANY(@ids) AND hospitalid_chr = @h", "ids", p_lngSeqIdArr ?? new long[0], "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>订正卡保存后，把被订正的卡指向新卡</summary>
        public long m_lngCurrentReport(IPrincipal objPrincipal, Int64 p_lngSeqId, Int64 p_lngNeedCurrentId, String p_strHospitalId)
        {
            try
            {
                // The first id is written into the second card's row; swapping the arguments would
                // mark the new card as corrected by the old one.
                clsDbHelper.m_intExec("UPDATE inf_record SET correctreportid_int = @seq WHERE seqid_int = @need AND hospitalid_chr = @h",
                    "seq", p_lngSeqId, "need", p_lngNeedCurrentId, "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>当天未审核的报告卡，最新的在前</summary>
        public long m_lngAuditingReport(IPrincipal p_objPrincipal, String p_strHospitalId, out clsInfectionRecord_VO[] p_objRecordArr)
        {
            p_objRecordArr = null;
            try
            {
                // current_date is the database server's date, so only cards recorded since its
                // midnight are returned; seqid_int breaks ties between cards with the same record
                // time.
                p_objRecordArr = clsCardMap.m_objToArray(clsDbHelper.m_dtQuery(clsCardMap.c_strSelectSql +
                    @"WHERE r.hospitalid_chr = @h AND r.reporthaschecked_int = 0 AND r.recorddate_dat >= current_date
                      ORDER BY r.recorddate_dat DESC, r.seqid_int DESC", "h", p_strHospitalId));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>交叉录入 ID：首次提交时卡指向自身；p_lngPreSeqId = -1 时清空</summary>
        public long m_lngSaveCommitID(IPrincipal p_objPrincipal, Int64 p_lngPreSeqId, Int64 p_lngBacSeqId, String p_strHospitalId)
        {
            try
            {
                // -1 is stored as NULL; any other value, including the card's own id, is written
                // into commitseqid_int of the card p_lngBacSeqId.
                clsDbHelper.m_intExec("UPDATE inf_record SET commitseqid_int = @pre WHERE seqid_int = @bac AND hospitalid_chr = @h",
                    "pre", p_lngPreSeqId == -1 ? (object)null : p_lngPreSeqId, "bac", p_lngBacSeqId, "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>
        /// Runs the same statement as m_lngSaveCommitID, so a first save and a later change store
        /// the link the same way.
        /// </summary>
        public long m_lngUpdateCommitID(IPrincipal p_objPrincipal, Int64 p_lngPreSeqId, Int64 p_lngBacSeqId, String p_strHospitalId)
        {
            return m_lngSaveCommitID(p_objPrincipal, p_lngPreSeqId, p_lngBacSeqId, p_strHospitalId);
        }

        /// <summary>删除卡的附卡：配置中的窗体命名空间决定附卡种类</summary>
        public long m_lngDelAdditionRecords(IPrincipal p_objPrincipal, clsInfectionConfig_VO[] p_objConfigArr, string p_strPatientId, string p_strRecordDate, int p_intStatus, String p_strHospitalId)
        {
            try
            {
                // Only configs whose namespace is a key in m_dicSheetKindOfForm add a kind; null
                // entries, null namespaces and unknown namespaces are skipped, and if none match,
                // the empty array deletes nothing.
                List<string> lstKinds = new List<string>();
                foreach (clsInfectionConfig_VO vo in p_objConfigArr ?? new clsInfectionConfig_VO[0])
                {
                    string strKind;
                    if (vo != null && vo.m_strnamespace_vchr != null && clsDbHelper.m_dicSheetKindOfForm.TryGetValue(vo.m_strnamespace_vchr, out strKind))
                        lstKinds.Add(strKind);
                }
                // The given time is truncated to whole seconds before comparing, so input
                // 10:30:15.700 matches a row stored at 10:30:15; patient, status and hospital must
                // match as well.
                clsDbHelper.m_intExec(
                    @"DELETE FROM inf_addition WHERE sheetkind_vchr = ANY(@k) AND patientid_chr = @p
                      AND recorddate_dat = date_trunc('second', @d::timestamp) AND status_int = @s AND hospitalid_chr = @h",
                    "k", lstKinds.ToArray(), "p", p_strPatientId, "d", clsDbHelper.m_dtmToDate(p_strRecordDate), "s", p_intStatus, "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>病人此病(病种或亚型)最早一张卡的记录时间；没有时为 MinValue</summary>
        public long m_lngGetFirstRecordDate(IPrincipal p_objPrincipal, String p_strPatientId, Int32 p_intInfectionType, String p_strHospitalId, out DateTime p_dtFirstRecordDate)
        {
            p_dtFirstRecordDate = DateTime.MinValue;
            try
            {
                // The one type number is compared with both infectioncontent_int and
                // infectionnode_int, so a card filed under either column counts.
                p_dtFirstRecordDate = clsDbHelper.m_dtmValueOf(clsDbHelper.m_objScalar(
                    @"SELECT min(recorddate_dat) FROM inf_record WHERE patientid_chr = @p AND hospitalid_chr = @h
                        AND (infectioncontent_int = @t OR infectionnode_int = @t)",
                    "p", p_strPatientId, "h", p_strHospitalId, "t", p_intInfectionType));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion

        #region 配置、别名、否定确诊
        public long m_lngGetInfectionConfig(IPrincipal p_objPrincipal, Int32 p_intInfectionId, String p_strHospitalId, out clsInfectionConfig_VO[] p_objRecordArr)
        {
            p_objRecordArr = null;
            try
            {
                // Rows come back ordered by sort_int and then seqid_int, and the array keeps that
                // order.
                DataTable dt = clsDbHelper.m_dtQuery(
                    "SELECT operaname_vchr, dllname_vchr, namespace_vchr FROM inf_config WHERE infectionid_int = @id ORDER BY sort_int, seqid_int",
                    "id", p_intInfectionId);
                List<clsInfectionConfig_VO> lst = new List<clsInfectionConfig_VO>();
                foreach (DataRow dr in dt.Rows)
                {
                    clsInfectionConfig_VO vo = new clsInfectionConfig_VO();
                    vo.m_stroperaname_vchr = dr["operaname_vchr"].ToString();
                    vo.m_strdllname_vchr = dr["dllname_vchr"].ToString();
                    // DBNull.ToString() gives an empty string, so a NULL namespace arrives as ""
                    // rather than null and passes the null check in m_lngDelAdditionRecords.
                    vo.m_strnamespace_vchr = dr["namespace_vchr"].ToString();
                    lst.Add(vo);
                }
                p_objRecordArr = lst.ToArray();
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>
        /// The subquery picks one dictionary name per alias. Ordering by the two booleans puts
        /// false first, so kinds other than 0 and 135 are preferred, then kind 0, then kind 135.
        /// The text ends after the hospital filter with a trailing space so callers can append AND
        /// or ORDER BY directly.
        /// </summary>
        private const string c_strAliasSql =
            @"SELECT a.infectionid, a.aliasname, a.diseasetype,
                     (SELECT d.dictname_vchr FROM bse_dict d WHERE d.dictseqid_chr = a.infectionid
                      ORDER BY d.dictkind_chr = 135, d.dictkind_chr = 0 LIMIT 1) AS infectionname
              FROM inf_alias a WHERE a.hospitalid_chr = @h ";

        /// <summary>全部别名：列 infectionid(整数)、aliasname、diseasetype、infectionname</summary>
        public long m_lngGetInfectionAlias(IPrincipal p_objPrincipal, String p_strHospitalId, out DataTable p_dtResult)
        {
            p_dtResult = null;
            try
            {
                p_dtResult = clsDbHelper.m_dtQuery(c_strAliasSql + "ORDER BY a.infectionid, a.aliasname", "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>所给传染病的别名，按 id 排序（同 id 相邻）；没有时为空数组</summary>
        public long m_lngGetInfectionAlias(IPrincipal p_objPrincipal, long[] p_lngInfectionIDArr, String p_strHospitalId, out clsInfectionAlias_VO[] p_objRecordArr)
        {
            // Preset to an empty array so a caller gets a non-null array even when the query
            // throws.
            p_objRecordArr = new clsInfectionAlias_VO[0];
            try
            {
                // A null id list becomes an empty array, which matches no rows; parameters bind by
                // name, so their order here does not follow the SQL.
                DataTable dt = clsDbHelper.m_dtQuery(c_strAliasSql + "AND a.infectionid = ANY(@ids) ORDER BY a.infectionid, a.aliasname",
                    "h", p_strHospitalId, "ids", p_lngInfectionIDArr ?? new long[0]);
                List<clsInfectionAlias_VO> lst = new List<clsInfectionAlias_VO>();
                foreach (DataRow dr in dt.Rows)
                {
                    clsInfectionAlias_VO vo = new clsInfectionAlias_VO();
                    vo.m_lngInfectionID = Convert.ToInt64(dr["infectionid"]);
                    vo.m_strInfectionAlias = dr["aliasname"].ToString();
                    vo.m_strAliasType = dr["diseasetype"].ToString();
                    // infectionname goes through m_strValueOf because the subquery yields NULL
                    // when no dictionary row matches.
                    vo.m_strInfectionName = clsDbHelper.m_strValueOf(dr["infectionname"]);
                    lst.Add(vo);
                }
                p_objRecordArr = lst.ToArray();
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngSaveInfectionAlias(IPrincipal p_objPrincipal, clsInfectionAlias_VO[] p_objRecordArr, String p_strHospitalId)
        {
            try
            {
                // ON CONFLICT DO NOTHING skips any row that conflicts with one already stored, so
                // saving the same alias twice keeps a single row; null texts are stored as "".
                foreach (clsInfectionAlias_VO vo in p_objRecordArr ?? new clsInfectionAlias_VO[0])
                    clsDbHelper.m_intExec(
                        @"INSERT INTO inf_alias (infectionid, aliasname, diseasetype, hospitalid_chr) VALUES (@id, @a, @t, @h)
                          ON CONFLICT DO NOTHING",
                        "id", (int)vo.m_lngInfectionID, "a", vo.m_strInfectionAlias ?? "", "t", vo.m_strAliasType ?? "", "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngDelInfectionAlias(IPrincipal p_objPrincipal, clsInfectionAlias_VO[] p_objRecordArr, String p_strHospitalId)
        {
            try
            {
                // All four columns must match. Null texts become "" just as in the save, so an
                // alias saved with a null type can be deleted by passing null again.
                foreach (clsInfectionAlias_VO vo in p_objRecordArr ?? new clsInfectionAlias_VO[0])
                    clsDbHelper.m_intExec("DELETE FROM inf_alias WHERE infectionid = @id AND aliasname = @a AND diseasetype = @t AND hospitalid_chr = @h",
                        "id", (int)vo.m_lngInfectionID, "a", vo.m_strInfectionAlias ?? "", "t", vo.m_strAliasType ?? "", "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>否定确诊：此后该病人此病不再列入未上报</summary>
        public long m_lngSaveNotInfectionRecord(IPrincipal p_objPrincipal, clsNotInfection_VO p_objNotInfectionVO, String p_strHospitalId)
        {
            try
            {
                clsNotInfection_VO vo = p_objNotInfectionVO;
                clsDbHelper.m_intExec(
                    @"INSERT INTO inf_notinfection (patientid_chr, recorddate_dat, reportdoctor_chr, infectionid_int, diagnoses_vchr, status_int, hospitalid_chr)
                      VALUES (@p, @d, @doc, @id, @diag, @s, @h)",
                    "p", vo.m_strPatientID, "d", vo.m_dtmRecordDate == DateTime.MinValue ? DateTime.Now : vo.m_dtmRecordDate, "doc", vo.m_strReportDoctor,
                    "id", vo.m_intInfectionID, "diag", vo.m_strDiagnoses, "s", vo.m_intStatus, "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion

        #region 上传
        public long m_lngUploadedStatus(string p_strSeqId, string p_strStatus, string p_strHospitalId)
        {
            try
            {
                // The status string is bound as given. A non-numeric id makes Convert.ToInt64
                // throw and the method return -1, while a null id converts to 0.
                clsDbHelper.m_intExec("UPDATE inf_record SET upload_int = @s WHERE seqid_int = @id AND hospitalid_chr = @h",
                    "s", p_strStatus, "id", Convert.ToInt64(p_strSeqId), "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>唯一调用者传的是字典序号(亚型或病种)：返回 standardcode_vchr、dictname_vchr</summary>
        public long m_lngGetInfectionStandardCode(string p_strSeqId, string p_strHospitalId, out DataTable dtResult)
        {
            dtResult = null;
            try
            {
                int intSeq;
                // A failed parse leaves intSeq at 0, so bad input queries dictionary id 0 instead
                // of raising an error.
                int.TryParse(p_strSeqId, out intSeq);
                dtResult = clsDbHelper.m_dtQuery(
                    "SELECT standardcode_vchr, dictname_vchr FROM bse_dict WHERE dictseqid_chr = @id AND dictkind_chr NOT IN (0, 135)", "id", intSeq);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion
    }
}
