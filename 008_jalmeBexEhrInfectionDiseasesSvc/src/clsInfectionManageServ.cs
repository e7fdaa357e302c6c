/*
 * Serves infection report cards, unreported diagnoses, suspected-case cards and region lookups
 * over clsDbHelper. Each working method runs parameterised SQL, either keeps the rows as a
 * DataTable or maps them to value objects through clsCardMap, and hands the result back through
 * out parameters. Out values are set to null before the try, so a caller that gets -1 from
 * m_lngError also gets null. Report cards live in inf_record. Unreported cases come from matching
 * emr_diagnosis ICD codes against inf_icd prefixes, and regions come from bse_region.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.InfectionDiseases.Gui;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    /// <summary>
    /// 传染病报告管理服务：报告卡查询与订正、未上报传染病、怀疑卡、行政区划。
    /// 成功（含查无记录）返回 1，出错记日志返回 -1。
    /// </summary>
    public class clsInfectionManageServ : Inf_clsInfectionManageServ
    {
        /// <summary>
        /// Logs through clsLogText and returns -1, the value every catch block in this class passes
        /// back.
        /// </summary>
        private static long m_lngError(Exception ex)
        {
            new jalmeBex.Pub.Utility.clsLogText().LogError(ex);
            return -1;
        }

        #region 程序中无调用者
        public long m_lngGetICDCode(IPrincipal p_objPrincipal, String p_strHospitalId, out DataTable p_dtResult) { p_dtResult = null; return 0; }
        public long m_lngGetInfectionICDCode(IPrincipal p_objPrincipal, String p_strDiseaseType, String p_strHospitalId, out DataTable p_dtResult) { p_dtResult = null; return 0; }
        public long m_lngInsertInfectionICDCode(IPrincipal p_objPrincipal, clsInfectionICD_VO[] p_objRecordArr, String p_strHospitalId, out Int64[] p_lngSeqIdArr) { p_lngSeqIdArr = null; return 0; }
        public long m_lngDelInsertInfectionICDCode(IPrincipal p_objPrincipal, Int64[] p_lngSeqIdArr, String p_strHospitalId) { return 0; }
        public long m_lngGetDiseaseTypeAndICD(IPrincipal p_objPrincipal, string p_strPatientID, string[] p_strICDArr, Int64[] p_lngSeqIDArr, String p_strHospitalId, out clsInfectionICD_VO[] p_objRecordArr) { p_objRecordArr = null; return 0; }
        public long m_lngGetAllDiseaseTypeAndICD(IPrincipal p_objPrincipal, string[] p_strTypeArr, String p_strHospitalId, out clsInfectionICD_VO[] p_objRecordArr) { p_objRecordArr = null; return 0; }
        public long m_lngGetHadReportedInfection(IPrincipal p_objPrincipal, string p_strPatientId, Int64[] p_lngInfectionIdArr, String p_strHospitalId, out DateTime[] p_dtReportDateArr, out string[] p_strReportDoctorArr) { p_dtReportDateArr = null; p_strReportDoctorArr = null; return 0; }
        public long m_lngChearchDoubtRecord(IPrincipal p_objPrincipal, string p_strDocId, Int64[] p_lngNotSeqIDArr, String p_strHospitalId, out Int64[] p_lngSeqIdArr) { p_lngSeqIdArr = null; return 0; }
        public long m_lngGetDoubtRecordByArr(IPrincipal p_objPrincipal, Int64[] p_lngSeqIdArr, String p_strHospitalId, out clsInfectionRecord_VO[] p_objRecordArr) { p_objRecordArr = null; return 0; }
        public long m_lngQueryHasUnReportRecord(IPrincipal p_objPrincipal, string p_strEmpID, String p_strHospitalId, out int[] p_intRecordCountArr) { p_intRecordCountArr = null; return 0; }
        public long m_lngQueryHasReportRecord(IPrincipal p_objPrincipal, string p_strPatientId, Int64[] p_lngInfectionIdArr, String p_strHospitalId, out clsInfectionMin_VO[] p_objRecordArr) { p_objRecordArr = null; return 0; }
        public long m_lngInsertInfecConfig(IPrincipal p_objPrincipal, clsInfectionConfig_VO[] p_ArrRecordVo, String p_strHospitalId) { return 0; }
        public long m_lngUpdateInfecConfig(IPrincipal p_objPrincipal, clsInfectionConfig_VO[] p_ArrUpdVo, String p_strHospitalId) { return 0; }
        public long m_lngSelectInfecConfig(IPrincipal p_objPrincipal, int p_intID, String p_strHospitalId, out clsInfectionConfig_VO[] p_objResult) { p_objResult = null; return 0; }
        public long m_lngDeleteListConfig(IPrincipal p_objPrincipal, clsInfectionConfig_VO[] p_objRecordArr, String p_strHospitalId) { return 0; }
        #endregion

        #region 报告卡
        /// <summary>该员工上报的报告卡（报告医生按员工姓名对应）</summary>
        public long m_lngGetInfectionRecordsByEmployeeId(IPrincipal p_objPrincipal, string p_strEmployeeId, int p_intStatus, String p_strHospitalId, out DataTable p_dtbResult)
        {
            // Cleared before the try, so a failing query leaves the caller with null rather than a
            // stale table.
            p_dtbResult = null;
            try
            {
                // bse_dict is joined twice, once for the disease name and once for the subtype
                // name, excluding dictionary kinds 0 and 135. Because these are LEFT JOINs, a code
                // missing from the dictionary keeps the card with a null name. The employee is
                // matched by comparing bse_employee.lastname_vchr with the doctor name stored on
                // the card. If that subquery returns more than one row, PostgreSQL raises an error
                // and the method returns -1.
                p_dtbResult = clsDbHelper.m_dtQuery(
                    @"SELECT r.seqid_int, r.patientid_chr, r.recorddate_dat, r.patientname_vchr, r.patientcardid_chr, r.inpatientid_chr,
                             r.patientsex AS sexname, r.birthday_dat AS birthdate_dat, r.infectionnode_int AS infectionnodeid,
                             r.infectioncontent_int AS infectioncontentid, c.dictname_vchr AS infectioncontentname, n.dictname_vchr AS infectionnodename,
                             r.illtype1_int, r.illdate_dat, r.examinedate_dat, r.patientaddressprovice_vchr, r.patientaddresscity_vchr,
                             r.patientaddresscounty_vchr, r.patientaddresstown_vchr, r.patientaddressvillage_vchr, r.reportdoctorname_vchr AS reportdoctorname
                      FROM inf_record r
                      LEFT JOIN bse_dict c ON c.dictseqid_chr = r.infectioncontent_int AND c.dictkind_chr NOT IN (0, 135)
                      LEFT JOIN bse_dict n ON n.dictseqid_chr = r.infectionnode_int AND n.dictkind_chr NOT IN (0, 135)
                      WHERE r.hospitalid_chr = @h AND r.status_int = @st
                        AND r.reportdoctorname_vchr = (SELECT lastname_vchr FROM bse_employee WHERE empid_chr = @emp)",
                    "h", p_strHospitalId, "st", p_intStatus, "emp", p_strEmployeeId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        public long m_lngGetInfectionRecord(IPrincipal p_objPrincipal, String p_strHospitalId, out clsInfectionRecord_VO[] p_objRecordArr)
        {
            p_objRecordArr = null;
            try
            {
                // c_strSelectSql supplies the column list and FROM clause with alias r, ending
                // where this WHERE begins. Sorting by seqid after the record time gives a fixed
                // order among cards with the same time.
                p_objRecordArr = clsCardMap.m_objToArray(clsDbHelper.m_dtQuery(clsCardMap.c_strSelectSql +
                    "WHERE r.hospitalid_chr = @h ORDER BY r.recorddate_dat DESC, r.seqid_int DESC", "h", p_strHospitalId));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>按填报时间(含两端)查卡；空串或 null 的条件不过滤，科室按名称或 id，年龄数组为 [最小, 最大] 周岁</summary>
        public long m_lngGetInfectionRecordByDat(IPrincipal p_objPrincipal, String p_strStartDate, String p_strEndDate, String p_strDeptID,
            String p_strEmployeeID, String p_strPatientName, String p_strAddress, int[] p_iAgeArr, String p_strHospitalId,
            out clsInfectionRecord_VO[] p_objRecordArr)
        {
            p_objRecordArr = null;
            try
            {
                // The SQL text and the flat parameter list grow together. Each condition appends
                // its own name-value pair, so the pairs stay aligned for m_cmdCreate.
                string strSql = clsCardMap.c_strSelectSql + "WHERE r.hospitalid_chr = @h";
                List<object> lstParam = new List<object> { "h", p_strHospitalId };
                // Both bounds are inclusive and compared with the full timestamp. An end date
                // given without a time parses to midnight, so cards later on that day fall outside
                // the range.
                if (!string.IsNullOrEmpty(p_strStartDate)) { strSql += " AND r.recorddate_dat >= @s"; lstParam.AddRange(new object[] { "s", clsDbHelper.m_dtmToDate(p_strStartDate) }); }
                if (!string.IsNullOrEmpty(p_strEndDate)) { strSql += " AND r.recorddate_dat <= @e"; lstParam.AddRange(new object[] { "e", clsDbHelper.m_dtmToDate(p_strEndDate) }); }
                // The one @dept value is compared both with the stored department name and with
                // the name bse_dept gives for it as an id, so either form finds the cards.
                if (!string.IsNullOrEmpty(p_strDeptID)) { strSql += " AND (r.deptname_vchr = @dept OR r.deptname_vchr = (SELECT deptname_vchr FROM bse_dept WHERE deptid_chr = @dept))"; lstParam.AddRange(new object[] { "dept", p_strDeptID }); }
                if (!string.IsNullOrEmpty(p_strEmployeeID)) { strSql += " AND r.reportdoctorname_vchr = (SELECT lastname_vchr FROM bse_employee WHERE empid_chr = @emp)"; lstParam.AddRange(new object[] { "emp", p_strEmployeeID }); }
                // Wrapped in % for a substring match. LIKE is case sensitive in PostgreSQL, and
                // any % or _ inside the typed name also acts as a wildcard.
                if (!string.IsNullOrEmpty(p_strPatientName)) { strSql += " AND r.patientname_vchr LIKE @name"; lstParam.AddRange(new object[] { "name", "%" + p_strPatientName + "%" }); }
                if (!string.IsNullOrEmpty(p_strAddress))
                {
                    // concat treats NULL parts as empty, so a card with no town still matches on
                    // its other parts. Parts are joined without separators, so the search text can
                    // span the end of one field and the start of the next.
                    strSql += " AND concat(r.patientaddressprovice_vchr, r.patientaddresscity_vchr, r.patientaddresscounty_vchr, r.patientaddresstown_vchr, r.patientaddressvillage_vchr, r.patientaddressroad_vchr) LIKE @addr";
                    lstParam.AddRange(new object[] { "addr", "%" + p_strAddress + "%" });
                }
                // An array shorter than two entries adds no age filter; entries after the second
                // are not read.
                if (p_iAgeArr != null && p_iAgeArr.Length >= 2)
                {
                    // Age in whole years at the record date: age() yields an interval and
                    // date_part takes its year part, so someone one day short of 30 counts as 29.
                    // BETWEEN includes both ends. A card without a birthday gives NULL and is
                    // excluded.
                    strSql += " AND date_part('year', age(r.recorddate_dat, r.birthday_dat)) BETWEEN @amin AND @amax";
                    lstParam.AddRange(new object[] { "amin", p_iAgeArr[0], "amax", p_iAgeArr[1] });
                }
                p_objRecordArr = clsCardMap.m_objToArray(clsDbHelper.m_dtQuery(strSql + " ORDER BY r.recorddate_dat DESC, r.seqid_int DESC", lstParam.ToArray()));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngCorrectReport(IPrincipal p_objPrincipal, long p_lngCorrectSeqId, string p_strCorrectDate, long p_lngSeqid, String p_strHospitalId)
        {
            try
            {
                // Links the card to the correcting card's id and stores the correction date. A
                // seqid from another hospital updates nothing, and the method still returns 1.
                clsDbHelper.m_intExec("UPDATE inf_record SET correctreportid_int = @c, correctdate_dat = @d WHERE seqid_int = @id AND hospitalid_chr = @h",
                    "c", p_lngCorrectSeqId, "d", clsDbHelper.m_dtmToDate(p_strCorrectDate), "id", p_lngSeqid, "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngCorrectReport(IPrincipal p_objPrincipal, long p_lngCorrectSeqId, string p_strCorrectDate, string p_strPatientId, string p_strRecordDate, String p_strHospitalId)
        {
            try
            {
                // Same update keyed by patient and record time. recorddate_dat is compared exactly
                // with the parsed time, and every card of that patient at that time and hospital
                // is updated.
                clsDbHelper.m_intExec(@"UPDATE inf_record SET correctreportid_int = @c, correctdate_dat = @d
                                   WHERE patientid_chr = @p AND recorddate_dat = @r AND hospitalid_chr = @h",
                    "c", p_lngCorrectSeqId, "d", clsDbHelper.m_dtmToDate(p_strCorrectDate), "p", p_strPatientId, "r", clsDbHelper.m_dtmToDate(p_strRecordDate), "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>按病人与记录时间取卡；打印时状态位传的是打印方式，故状态相同者优先，否则取该时间的卡</summary>
        public long m_lngGetInfectionByIdAndDat(IPrincipal p_objPrincipal, string p_strPatientId, string p_strRecordDat, int p_intStatus, String p_strHospitalId, out clsInfectionRecord_VO p_objRecord)
        {
            p_objRecord = null;
            try
            {
                // Compares the record time after truncating to whole seconds. (status = @s) DESC
                // puts an exact status match first; otherwise the highest status at that time is
                // taken. For example, cards with status 0 and 1 and @s = 5 return the status 1
                // card.
                clsInfectionRecord_VO[] arr = clsCardMap.m_objToArray(clsDbHelper.m_dtQuery(clsCardMap.c_strSelectSql +
                    @"WHERE r.patientid_chr = @p AND r.recorddate_dat = date_trunc('second', @r::timestamp) AND r.hospitalid_chr = @h
                      ORDER BY (r.status_int = @s) DESC, r.status_int DESC LIMIT 1",
                    "p", p_strPatientId, "r", clsDbHelper.m_dtmToDate(p_strRecordDat), "h", p_strHospitalId, "s", p_intStatus));
                // When no card matches, the VO stays null and the method still returns 1.
                if (arr.Length > 0) p_objRecord = arr[0];
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>医生直报用的临时病人号</summary>
        public long m_lngGetTempPatientId(IPrincipal p_objPrincipal, String p_strHospitalId, out string p_strTempPatientId)
        {
            p_strTempPatientId = null;
            try
            {
                // Takes the next value of seq_temppatient and left-pads it to eight digits after
                // the LS prefix, so 42 becomes LS00000042. A value with more than eight digits is
                // written in full, not cut.
                p_strTempPatientId = "LS" + Convert.ToInt64(clsDbHelper.m_objScalar("SELECT nextval('seq_temppatient')")).ToString("D8");
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion

        #region 未上报传染病
        /// <summary>
        /// 诊断 ICD（以 inf_icd 编码为前缀，取最长匹配）对应需填卡('1')的传染病，且该病人尚无此病(病种或亚型)的报告卡、
        /// 也未否定确诊。seqid_int 为诊断序号，recorddate_dat 为诊断时间。
        /// </summary>
        private const string c_strUnReportSql =
            @"SELECT * FROM (
                SELECT DISTINCT ON (d.seqid_int) d.seqid_int, d.patientid_chr, i.infectiondesease_int AS infectionid_int,
                       i.deseasetype_chr, d.diagnosedate_dat AS recorddate_dat, p.patientname_vchr AS patientname,
                       e.lastname_vchr AS reportdoctor, p.patientcardid_chr, p.inpatientid_chr, p.birth_dat, p.sex_chr,
                       (SELECT x.dictname_vchr FROM bse_dict x WHERE x.dictseqid_chr = i.infectiondesease_int AND x.dictkind_chr NOT IN (0, 135) LIMIT 1) AS infectionname
                FROM emr_diagnosis d
                JOIN bse_patient p ON p.patientid_chr = d.patientid_chr
                JOIN inf_icd i ON upper(d.icdcode_vchr) LIKE upper(i.icdcode_vchr) || '%'
                LEFT JOIN bse_employee e ON e.empid_chr = d.doctorid_chr
                WHERE d.hospitalid_chr = @h {0}
                ORDER BY d.seqid_int, length(i.icdcode_vchr) DESC) u
              WHERE u.deseasetype_chr = '1'
                AND NOT EXISTS (SELECT 1 FROM inf_record r WHERE r.hospitalid_chr = @h AND r.patientid_chr = u.patientid_chr
                                AND u.infectionid_int IN (r.infectioncontent_int, r.infectionnode_int))
                AND NOT EXISTS (SELECT 1 FROM inf_notinfection n WHERE n.hospitalid_chr = @h AND n.patientid_chr = u.patientid_chr
                                AND n.infectionid_int = u.infectionid_int)
              ORDER BY u.seqid_int DESC";

        public long m_lngGetUnReportInfection(IPrincipal p_objPrincipal, String p_strHospitalId, out DataTable p_dtResult)
        {
            p_dtResult = null;
            try
            {
                // An empty {0} checks every diagnosis in the hospital. In the inner query,
                // DISTINCT ON with ORDER BY length DESC keeps one inf_icd row per diagnosis: the
                // longest matching prefix. The type '1' test runs only after that choice. So if a
                // longer prefix of a code is not type '1', it hides a shorter prefix that is. @h
                // appears several times in the SQL but is bound from the one pair.
                p_dtResult = clsDbHelper.m_dtQuery(string.Format(c_strUnReportSql, ""), "h", p_strHospitalId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngGetUnReportInfection(IPrincipal p_objPrincipal, string p_strDoctorID, String p_strHospitalId, out DataTable p_dtResult)
        {
            p_dtResult = null;
            try
            {
                // The doctor filter lands in {0}, inside the inner WHERE and before DISTINCT ON,
                // so only that doctor's diagnoses are considered. @doc is an extra pair after @h.
                p_dtResult = clsDbHelper.m_dtQuery(string.Format(c_strUnReportSql, "AND d.doctorid_chr = @doc"), "h", p_strHospitalId, "doc", p_strDoctorID);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngGetInfectionPatientInfo(IPrincipal p_objPrincipal, string p_strPatientId, String p_strHospitalId, out clsInfectPatientInfo_VO p_objRecord)
        {
            p_objRecord = null;
            try
            {
                // Looked up by patient id alone; if several rows match, the first one is used.
                DataTable dt = clsDbHelper.m_dtQuery("SELECT * FROM bse_patient WHERE patientid_chr = @p", "p", p_strPatientId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    p_objRecord = new clsInfectPatientInfo_VO();
                    // patientid_chr uses ToString directly, which gives an empty string for
                    // DBNull. The other columns go through m_strValueOf and stay null.
                    p_objRecord.m_strPatientId = dr["patientid_chr"].ToString();
                    p_objRecord.m_strPatientName = clsDbHelper.m_strValueOf(dr["patientname_vchr"]);
                    p_objRecord.m_strSex = clsDbHelper.m_strValueOf(dr["sex_chr"]);
                    p_objRecord.m_dtmBirthday = clsDbHelper.m_dtmValueOf(dr["birth_dat"]);
                    p_objRecord.m_strIdCard = clsDbHelper.m_strValueOf(dr["idcard_vchr"]);
                    p_objRecord.m_strLinkPhone = clsDbHelper.m_strValueOf(dr["linkphone_vchr"]);
                    p_objRecord.m_strWorkPlace = clsDbHelper.m_strValueOf(dr["workplace_vchr"]);
                    p_objRecord.m_strParentName = clsDbHelper.m_strValueOf(dr["parentname_vchr"]);
                    p_objRecord.m_strProvince = clsDbHelper.m_strValueOf(dr["provice_vchr"]);
                    p_objRecord.m_strCity = clsDbHelper.m_strValueOf(dr["city_vchr"]);
                    p_objRecord.m_strCounty = clsDbHelper.m_strValueOf(dr["county_vchr"]);
                    p_objRecord.m_strTown = clsDbHelper.m_strValueOf(dr["town_vchr"]);
                    p_objRecord.m_strVillage = clsDbHelper.m_strValueOf(dr["village_vchr"]);
                    p_objRecord.m_strRoad = clsDbHelper.m_strValueOf(dr["road_vchr"]);
                    p_objRecord.m_strPatientCardId = clsDbHelper.m_strValueOf(dr["patientcardid_chr"]);
                    p_objRecord.m_strInPatientId = clsDbHelper.m_strValueOf(dr["inpatientid_chr"]);
                }
                // With no patient row, the VO stays null and the method still returns 1.
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>病人诊断中对应所给传染病 id 的 ICD；第二个数组是要排除的传染病 id（系统参数 8006）。按传染病 id 排序</summary>
        public long m_lngGetDiseaseTypeAndICD(IPrincipal p_objPrincipal, String p_strPatientID, Int64[] p_lngTypeArr, Int64[] p_lngSeqIDArr, String p_strHospitalId, out clsInfectionICD_VO[] p_objRecordArr)
        {
            p_objRecordArr = null;
            try
            {
                // Uses the same per-diagnosis longest-prefix choice as the unreported query, for
                // one patient. ANY(@t) keeps the requested disease ids and NOT ANY(@x) drops the
                // excluded ones. Null arrays become empty long arrays: an empty @t matches
                // nothing, so the result is empty, while an empty @x excludes nothing. Two
                // diagnoses mapped to the same disease give two rows.
                DataTable dt = clsDbHelper.m_dtQuery(
                    @"SELECT icdcode_vchr, infectiondesease_int, deseasetype_chr FROM (
                        SELECT DISTINCT ON (d.seqid_int) d.icdcode_vchr, i.infectiondesease_int, i.deseasetype_chr
                        FROM emr_diagnosis d JOIN inf_icd i ON upper(d.icdcode_vchr) LIKE upper(i.icdcode_vchr) || '%'
                        WHERE d.patientid_chr = @p AND d.hospitalid_chr = @h
                        ORDER BY d.seqid_int, length(i.icdcode_vchr) DESC) u
                      WHERE u.infectiondesease_int = ANY(@t) AND NOT (u.infectiondesease_int = ANY(@x))
                      ORDER BY u.infectiondesease_int",
                    "p", p_strPatientID, "h", p_strHospitalId, "t", p_lngTypeArr ?? new long[0], "x", p_lngSeqIDArr ?? new long[0]);
                List<clsInfectionICD_VO> lst = new List<clsInfectionICD_VO>();
                foreach (DataRow dr in dt.Rows)
                {
                    clsInfectionICD_VO vo = new clsInfectionICD_VO();
                    vo.m_strICDCode_vchr = dr["icdcode_vchr"].ToString();
                    // Convert.ToInt64 throws on DBNull, so an inf_icd row with a NULL disease id
                    // makes the whole call return -1.
                    vo.m_lngInfectiondesease_int = Convert.ToInt64(dr["infectiondesease_int"]);
                    vo.m_strDeseaseType_chr = dr["deseasetype_chr"].ToString();
                    lst.Add(vo);
                }
                p_objRecordArr = lst.ToArray();
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion

        #region 怀疑卡
        /// <summary>该病人此病(病种或亚型)最近的疑似病例卡；没有时 VO 为 null</summary>
        public long m_lngGetDoubtRecord(IPrincipal p_objPrincipal, string p_strPatientId, Int64 p_lngInfectionType, String p_strHospitalId, out clsInfectionRecord_VO p_objRecord)
        {
            p_objRecord = null;
            try
            {
                // illtype1_int = 1 selects suspected cards. The id is matched against either the
                // disease or the subtype column, and the newest record time wins. The id is cast
                // to int before binding, so it is sent as a 32-bit parameter.
                clsInfectionRecord_VO[] arr = clsCardMap.m_objToArray(clsDbHelper.m_dtQuery(clsCardMap.c_strSelectSql +
                    @"WHERE r.patientid_chr = @p AND r.hospitalid_chr = @h AND r.illtype1_int = 1
                        AND (r.infectioncontent_int = @t OR r.infectionnode_int = @t)
                      ORDER BY r.recorddate_dat DESC LIMIT 1",
                    "p", p_strPatientId, "h", p_strHospitalId, "t", (int)p_lngInfectionType));
                if (arr.Length > 0) p_objRecord = arr[0];
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>唯一调用者传的是病人 id：该病人最近的疑似病例卡</summary>
        public long m_lngGetDoubtRecord(IPrincipal p_objPrincipal, string p_strSeqId, String p_strHospitalId, out clsInfectionRecord_VO p_objRecord)
        {
            p_objRecord = null;
            try
            {
                // The same as the overload above but without a disease filter: the patient's
                // newest suspected card of any disease.
                clsInfectionRecord_VO[] arr = clsCardMap.m_objToArray(clsDbHelper.m_dtQuery(clsCardMap.c_strSelectSql +
                    "WHERE r.patientid_chr = @p AND r.hospitalid_chr = @h AND r.illtype1_int = 1 ORDER BY r.recorddate_dat DESC LIMIT 1",
                    "p", p_strSeqId, "h", p_strHospitalId));
                if (arr.Length > 0) p_objRecord = arr[0];
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion

        #region 行政区划
        /// <summary>parentid 非空时取其下级；否则 regionid 非空时取该区划；都空时取各省</summary>
        public long m_lngGetRegionData(string regionid, String parentid, out DataTable dtRegions)
        {
            dtRegions = null;
            try
            {
                const string strCols = "SELECT regionid, regionname_vchr, parentid, level_int FROM bse_region ";
                // parentid takes precedence when both arguments are given. With both empty, the
                // rows whose parentid is '0' are returned.
                if (!string.IsNullOrEmpty(parentid))
                    dtRegions = clsDbHelper.m_dtQuery(strCols + "WHERE parentid = @p ORDER BY regionid", "p", parentid);
                else if (!string.IsNullOrEmpty(regionid))
                    dtRegions = clsDbHelper.m_dtQuery(strCols + "WHERE regionid = @r", "r", regionid);
                else
                    dtRegions = clsDbHelper.m_dtQuery(strCols + "WHERE parentid = '0' ORDER BY regionid");
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>"省-市-县-镇" 名称逐级查找，返回能找到的最下一级的 regionid（一行）；一级也找不到时为空表</summary>
        public long m_lngGetRegionCode(string regionValue, out DataTable dtRegions)
        {
            dtRegions = null;
            try
            {
                DataTable dtFound = null;
                // Starts from parent '0', the same top level that m_lngGetRegionData lists when
                // given no arguments.
                string strParent = "0";
                // Null input is treated as empty. Each dash-separated name is looked up under the
                // regionid found for the previous one. For example, if the third of three names
                // has no match under the second, the walk stops and the second level's rows are
                // returned.
                foreach (string strName in (regionValue ?? "").Split('-'))
                {
                    // An empty segment, such as one after a trailing dash, ends the walk rather
                    // than skipping a level.
                    if (string.IsNullOrEmpty(strName.Trim())) break;
                    DataTable dt = clsDbHelper.m_dtQuery("SELECT regionid, regionname_vchr FROM bse_region WHERE parentid = @p AND regionname_vchr = @n",
                        "p", strParent, "n", strName.Trim());
                    if (dt.Rows.Count == 0) break;
                    dtFound = dt;
                    // If a name occurs more than once under the same parent, the first returned
                    // row sets the next parent, and the table kept for that level holds all the
                    // matches.
                    strParent = dt.Rows[0]["regionid"].ToString();
                }
                dtRegions = dtFound ?? new DataTable();
                // An empty result still gets a regionid column so callers can read the column by
                // name; a found table also carries regionname_vchr.
                if (dtFound == null) dtRegions.Columns.Add("regionid", typeof(string));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
        #endregion
    }
}
