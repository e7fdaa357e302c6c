/*
 * Translates between rows of the report-card table inf_record and clsInfectionRecord_VO in both
 * directions. Reads use c_strSelectSql, whose r.* plus three dictionary aliases are exactly the
 * columns m_objFromRow indexes; m_objToArray applies that mapping to each row. Writes go the other
 * way: m_lstColumns lists column/value pairs taken from a VO, and m_objToParams flattens them,
 * with any extra arguments, into the alternating name, value array that the clsDbHelper calls
 * elsewhere take. Reading and writing must be changed together, because a VO field added to only
 * one side is either never stored or never filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using jalmeBex.Ehr.ValueObject;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    /// <summary>
    /// 传染病报告卡 inf_record 与 clsInfectionRecord_VO 的对应：读取用的 SELECT、行 → VO、VO → 列值。
    /// </summary>
    internal static class clsCardMap
    {
        /// <summary>病种、亚型、职业名称由字典联出（跳过根节点与职业行，它们的序号可能与病种重号）</summary>
        internal const string c_strSelectSql =
            @"SELECT r.*, c.dictname_vchr AS contentname, n.dictname_vchr AS nodename, k.dictname_vchr AS careername
              FROM inf_record r
              LEFT JOIN bse_dict c ON c.dictseqid_chr = r.infectioncontent_int AND c.dictkind_chr NOT IN (0, 135)
              LEFT JOIN bse_dict n ON n.dictseqid_chr = r.infectionnode_int AND n.dictkind_chr NOT IN (0, 135)
              LEFT JOIN bse_dict k ON k.dictkind_chr = 135 AND k.dictcode_vchr = r.patientcareer_int ";

        /// <summary>
        /// Builds one VO per row in the table's row order, and an empty table gives an empty array;
        /// the table must carry the aliased columns of c_strSelectSql, or m_objFromRow fails on the
        /// first row.
        /// </summary>
        internal static clsInfectionRecord_VO[] m_objToArray(DataTable p_dt)
        {
            List<clsInfectionRecord_VO> lst = new List<clsInfectionRecord_VO>();
            foreach (DataRow dr in p_dt.Rows) lst.Add(m_objFromRow(dr));
            return lst.ToArray();
        }

        /// <summary>
        /// Indexes each column by name, so a DataTable from any query lacking one of these columns
        /// makes DataRow throw ArgumentException. Besides inf_record's own columns it needs
        /// contentname, nodename and careername, which only the joins in c_strSelectSql supply.
        /// Values go through the clsDbHelper converters, whose handling of DBNull decides the
        /// defaults.
        /// </summary>
        internal static clsInfectionRecord_VO m_objFromRow(DataRow p_drRow)
        {
            clsInfectionRecord_VO objRecord = new clsInfectionRecord_VO();
            objRecord.m_lngSeqId_int = clsDbHelper.m_lngValueOf(p_drRow["seqid_int"]);
            objRecord.m_strPatientID_chr = clsDbHelper.m_strValueOf(p_drRow["patientid_chr"]);
            // The record date is kept on the VO as text in yyyy-MM-dd HH:mm:ss form; m_lstColumns
            // parses it back with m_dtmToDate, so this format and that parser must stay
            // compatible.
            objRecord.m_strRecordDate_dat = clsDbHelper.m_dtmValueOf(p_drRow["recorddate_dat"]).ToString("yyyy-MM-dd HH:mm:ss");
            objRecord.m_intStatus_int = clsDbHelper.m_intValueOf(p_drRow["status_int"]);
            objRecord.m_strInfectionICD = clsDbHelper.m_strValueOf(p_drRow["infectionicd_vchr"]);
            objRecord.m_intReportType_int = clsDbHelper.m_intValueOf(p_drRow["reporttype_int"]);
            objRecord.m_intReportHasChecked_int = clsDbHelper.m_intValueOf(p_drRow["reporthaschecked_int"]);
            objRecord.m_lngCorrectReportid_int = clsDbHelper.m_lngValueOf(p_drRow["correctreportid_int"]);
            // DBNull is tested before conversion, so an unset correction date becomes an empty
            // string rather than a formatted default; a set one keeps only the day, so any time
            // part is lost on the next save through m_lstColumns.
            objRecord.m_strCorrectDate_dat = p_drRow["correctdate_dat"] == DBNull.Value ? "" : clsDbHelper.m_dtmValueOf(p_drRow["correctdate_dat"]).ToString("yyyy-MM-dd");
            // If the converter yields null, the upload flag reads as "0", matching the "0" that
            // m_lstColumns writes for a null or empty flag, so a never-set flag round-trips as
            // "0".
            objRecord.m_strUploadInt = clsDbHelper.m_strValueOf(p_drRow["upload_int"]) ?? "0";
            objRecord.m_strReportCode_chr = clsDbHelper.m_strValueOf(p_drRow["reportcode_chr"]);
            objRecord.m_strPatientName_vchr = clsDbHelper.m_strValueOf(p_drRow["patientname_vchr"]);
            objRecord.m_strPatientParentName_vchr = clsDbHelper.m_strValueOf(p_drRow["patientparentname_vchr"]);
            objRecord.m_strIdCard_vchr = clsDbHelper.m_strValueOf(p_drRow["idcard_vchr"]);
            objRecord.m_strPatientSex = clsDbHelper.m_strValueOf(p_drRow["patientsex"]);
            objRecord.m_dtmBirthday_dat = clsDbHelper.m_dtmValueOf(p_drRow["birthday_dat"]);
            objRecord.m_strWorkPlace_vchr = clsDbHelper.m_strValueOf(p_drRow["workplace_vchr"]);
            objRecord.m_strPatientLinkPhone_vchr = clsDbHelper.m_strValueOf(p_drRow["patientlinkphone_vchr"]);
            objRecord.m_intPatientBeyond_int = clsDbHelper.m_intValueOf(p_drRow["patientbeyond_int"]);
            objRecord.m_strPatientAddressProvice_vchr = clsDbHelper.m_strValueOf(p_drRow["patientaddressprovice_vchr"]);
            objRecord.m_strPatientAddressCity_vchr = clsDbHelper.m_strValueOf(p_drRow["patientaddresscity_vchr"]);
            objRecord.m_strPatientAddressCounty_vchr = clsDbHelper.m_strValueOf(p_drRow["patientaddresscounty_vchr"]);
            objRecord.m_strPatientAddressTown_vchr = clsDbHelper.m_strValueOf(p_drRow["patientaddresstown_vchr"]);
            objRecord.m_strPatientAddressVillage_vchr = clsDbHelper.m_strValueOf(p_drRow["patientaddressvillage_vchr"]);
            objRecord.m_strPatientAddressRoad_vchr = clsDbHelper.m_strValueOf(p_drRow["patientaddressroad_vchr"]);
            // The career column is read as a string even though the field name ends in _int;
            // c_strSelectSql matches it against the dictionary code column, not the sequence
            // number.
            objRecord.m_intPatientCareer_int = clsDbHelper.m_strValueOf(p_drRow["patientcareer_int"]);
            // careername comes from the kind-135 join on dictcode_vchr; because that join is a
            // LEFT JOIN, it is whatever m_strValueOf gives for DBNull when no career row matches.
            objRecord.m_strPatientCareer = clsDbHelper.m_strValueOf(p_drRow["careername"]);
            objRecord.m_strEducation = clsDbHelper.m_strValueOf(p_drRow["education"]);
            objRecord.m_strDeptName = clsDbHelper.m_strValueOf(p_drRow["deptname_vchr"]);
            objRecord.m_strPatientCard = clsDbHelper.m_strValueOf(p_drRow["patientcardid_chr"]);
            objRecord.m_strInPatientID = clsDbHelper.m_strValueOf(p_drRow["inpatientid_chr"]);
            objRecord.m_intIllType1_int = clsDbHelper.m_intValueOf(p_drRow["illtype1_int"]);
            objRecord.m_intIllType2_int = clsDbHelper.m_intValueOf(p_drRow["illtype2_int"]);
            objRecord.m_intInfectionType_int = clsDbHelper.m_intValueOf(p_drRow["infectiontype_int"]);
            objRecord.m_intInfectioncontent_int = clsDbHelper.m_intValueOf(p_drRow["infectioncontent_int"]);
            objRecord.m_intInfectionNode_int = clsDbHelper.m_intValueOf(p_drRow["infectionnode_int"]);
            // contentname and nodename are dictionary names joined by sequence number, with root
            // (0) and career (135) rows excluded; the numeric ids above are what gets saved, and
            // these names are for display only.
            objRecord.m_strInfectioncontent = clsDbHelper.m_strValueOf(p_drRow["contentname"]);
            objRecord.m_strInfectionNode = clsDbHelper.m_strValueOf(p_drRow["nodename"]);
            objRecord.m_dtmIllDate_dat = clsDbHelper.m_dtmValueOf(p_drRow["illdate_dat"]);
            objRecord.m_dtmExamineDate_dat = clsDbHelper.m_dtmValueOf(p_drRow["examinedate_dat"]);
            objRecord.m_dtmDieDate_dat = clsDbHelper.m_dtmValueOf(p_drRow["diedate_dat"]);
            objRecord.m_dtmReportdate_dat = clsDbHelper.m_dtmValueOf(p_drRow["reportdate_dat"]);
            objRecord.m_strIllName_vchr = clsDbHelper.m_strValueOf(p_drRow["illname_vchr"]);
            objRecord.m_strBackCard_vchr = clsDbHelper.m_strValueOf(p_drRow["backcard_vchr"]);
            objRecord.m_strRepordOrganize_vchr = clsDbHelper.m_strValueOf(p_drRow["repordorganize_vchr"]);
            objRecord.m_strHosptialLinkPhone_vchar = clsDbHelper.m_strValueOf(p_drRow["hosptiallinkphone_vchar"]);
            objRecord.m_strReportDoctorName = clsDbHelper.m_strValueOf(p_drRow["reportdoctorname_vchr"]);
            objRecord.m_strReMark_vchr = clsDbHelper.m_strValueOf(p_drRow["remark_vchr"]);
            // The fields from here on are kept as raw strings, date-like ones included, and
            // m_lstColumns passes them straight back without conversion.
            objRecord.m_strLINCHUANGYANZHONGCD = clsDbHelper.m_strValueOf(p_drRow["linchuangyanzhongcd"]);
            objRecord.m_strGANRANTUJING = clsDbHelper.m_strValueOf(p_drRow["ganrantujing"]);
            objRecord.m_strGANRANTUJINGQT = clsDbHelper.m_strValueOf(p_drRow["ganrantujingqt"]);
            objRecord.m_strJIECHUFANGSHI = clsDbHelper.m_strValueOf(p_drRow["jiechufangshi"]);
            objRecord.m_strJIECHUFANGSHIQT = clsDbHelper.m_strValueOf(p_drRow["jiechufangshiqt"]);
            objRecord.m_strZSS_ZHUSHQIRS = clsDbHelper.m_strValueOf(p_drRow["zss_zhushqirs"]);
            objRecord.m_strFHYX_FEIHUNXXW = clsDbHelper.m_strValueOf(p_drRow["fhyx_feihunxxw"]);
            objRecord.m_strNN_TONGXINGXXW = clsDbHelper.m_strValueOf(p_drRow["nn_tongxingxxw"]);
            objRecord.m_strSHENGZHIDAOYYT = clsDbHelper.m_strValueOf(p_drRow["shengzhidaoyyt"]);
            objRecord.m_strXB_SHIYANSHIJG = clsDbHelper.m_strValueOf(p_drRow["xb_shiyanshijg"]);
            objRecord.m_strHBSAG_DAT = clsDbHelper.m_strValueOf(p_drRow["hbsag_dat"]);
            objRecord.m_strYGZHENGZHUANG_DAT = clsDbHelper.m_strValueOf(p_drRow["ygzhengzhuang_dat"]);
            objRecord.m_strYGZHENGZHUANG_WU = clsDbHelper.m_strValueOf(p_drRow["ygzhengzhuang_wu"]);
            objRecord.m_strYGALT = clsDbHelper.m_strValueOf(p_drRow["ygalt"]);
            objRecord.m_strHGCIGM1JG = clsDbHelper.m_strValueOf(p_drRow["hgcigm1jg"]);
            objRecord.m_strGANCHUANJG = clsDbHelper.m_strValueOf(p_drRow["ganchuanjg"]);
            objRecord.m_strHBS = clsDbHelper.m_strValueOf(p_drRow["hbs"]);
            objRecord.m_strQINMIJIECHUZZ = clsDbHelper.m_strValueOf(p_drRow["qinmijiechuzz"]);
            objRecord.m_strSHOUZHIZHUANGTAI = clsDbHelper.m_strValueOf(p_drRow["shouzhizhuangtai"]);
            objRecord.m_strSHOUZHIJIGOU = clsDbHelper.m_strValueOf(p_drRow["shouzhijigou"]);
            objRecord.m_strXINGUANBEIZHU = clsDbHelper.m_strValueOf(p_drRow["xinguanbeizhu"]);
            objRecord.m_strSHURUBINGLILX = clsDbHelper.m_strValueOf(p_drRow["shurubinglilx"]);
            objRecord.m_strORFLABCT = clsDbHelper.m_strValueOf(p_drRow["orflabct"]);
            objRecord.m_strNCT = clsDbHelper.m_strValueOf(p_drRow["nct"]);
            objRecord.m_strSHURULAIYUANDI = clsDbHelper.m_strValueOf(p_drRow["shurulaiyuandi"]);
            objRecord.m_strSHURULAIYUANDIQT = clsDbHelper.m_strValueOf(p_drRow["shurulaiyuandiqt"]);
            objRecord.m_strCHUYUANRIQI = clsDbHelper.m_strValueOf(p_drRow["chuyuanriqi"]);
            return objRecord;
        }

        /// <summary>保存/修改时写入的列及其值（列名即参数名）</summary>
        internal static List<KeyValuePair<string, object>> m_lstColumns(clsInfectionRecord_VO p_objRecord)
        {
            List<KeyValuePair<string, object>> c = new List<KeyValuePair<string, object>>();
            // Appends one pair to c in call order; this order is the order of the pairs in the
            // array that m_objToParams builds, and each name should appear once.
            Action<string, object> add = (n, v) => c.Add(new KeyValuePair<string, object>(n, v));
            add("patientid_chr", p_objRecord.m_strPatientID_chr);
            // Parses the VO's text record date back to a date value, the reverse of the yyyy-MM-dd
            // HH:mm:ss formatting in m_objFromRow.
            add("recorddate_dat", clsDbHelper.m_dtmToDate(p_objRecord.m_strRecordDate_dat));
            add("status_int", p_objRecord.m_intStatus_int);
            add("infectionicd_vchr", p_objRecord.m_strInfectionICD);
            add("reporttype_int", p_objRecord.m_intReportType_int);
            add("reporthaschecked_int", p_objRecord.m_intReportHasChecked_int);
            add("correctreportid_int", p_objRecord.m_lngCorrectReportid_int);
            // The empty string that m_objFromRow stores for a missing correction date is passed
            // through the same parser as the record date.
            add("correctdate_dat", clsDbHelper.m_dtmToDate(p_objRecord.m_strCorrectDate_dat));
            // Null or empty upload flags are written as "0", so a freshly built VO stores "0"
            // rather than an empty value.
            add("upload_int", string.IsNullOrEmpty(p_objRecord.m_strUploadInt) ? "0" : p_objRecord.m_strUploadInt);
            add("reportcode_chr", p_objRecord.m_strReportCode_chr);
            add("patientname_vchr", p_objRecord.m_strPatientName_vchr);
            add("patientparentname_vchr", p_objRecord.m_strPatientParentName_vchr);
            add("idcard_vchr", p_objRecord.m_strIdCard_vchr);
            add("patientsex", p_objRecord.m_strPatientSex);
            // Date fields held as DateTime on the VO are passed as they are, without the string
            // conversion used for the record and correction dates.
            add("birthday_dat", p_objRecord.m_dtmBirthday_dat);
            add("workplace_vchr", p_objRecord.m_strWorkPlace_vchr);
            add("patientlinkphone_vchr", p_objRecord.m_strPatientLinkPhone_vchr);
            add("patientbeyond_int", p_objRecord.m_intPatientBeyond_int);
            add("patientaddressprovice_vchr", p_objRecord.m_strPatientAddressProvice_vchr);
            add("patientaddresscity_vchr", p_objRecord.m_strPatientAddressCity_vchr);
            add("patientaddresscounty_vchr", p_objRecord.m_strPatientAddressCounty_vchr);
            add("patientaddresstown_vchr", p_objRecord.m_strPatientAddressTown_vchr);
            add("patientaddressvillage_vchr", p_objRecord.m_strPatientAddressVillage_vchr);
            add("patientaddressroad_vchr", p_objRecord.m_strPatientAddressRoad_vchr);
            // Written as the string read from patientcareer_int, the same value c_strSelectSql
            // compares with dictcode_vchr.
            add("patientcareer_int", p_objRecord.m_intPatientCareer_int);
            add("education", p_objRecord.m_strEducation);
            add("deptname_vchr", p_objRecord.m_strDeptName);
            add("patientcardid_chr", p_objRecord.m_strPatientCard);
            add("inpatientid_chr", p_objRecord.m_strInPatientID);
            add("illtype1_int", p_objRecord.m_intIllType1_int);
            add("illtype2_int", p_objRecord.m_intIllType2_int);
            add("infectiontype_int", p_objRecord.m_intInfectionType_int);
            add("infectioncontent_int", p_objRecord.m_intInfectioncontent_int);
            add("infectionnode_int", p_objRecord.m_intInfectionNode_int);
            add("illdate_dat", p_objRecord.m_dtmIllDate_dat);
            add("examinedate_dat", p_objRecord.m_dtmExamineDate_dat);
            add("diedate_dat", p_objRecord.m_dtmDieDate_dat);
            add("reportdate_dat", p_objRecord.m_dtmReportdate_dat);
            add("illname_vchr", p_objRecord.m_strIllName_vchr);
            add("backcard_vchr", p_objRecord.m_strBackCard_vchr);
            add("repordorganize_vchr", p_objRecord.m_strRepordOrganize_vchr);
            add("hosptiallinkphone_vchar", p_objRecord.m_strHosptialLinkPhone_vchar);
            add("reportdoctorname_vchr", p_objRecord.m_strReportDoctorName);
            add("remark_vchr", p_objRecord.m_strReMark_vchr);
            add("linchuangyanzhongcd", p_objRecord.m_strLINCHUANGYANZHONGCD);
            add("ganrantujing", p_objRecord.m_strGANRANTUJING);
            add("ganrantujingqt", p_objRecord.m_strGANRANTUJINGQT);
            add("jiechufangshi", p_objRecord.m_strJIECHUFANGSHI);
            add("jiechufangshiqt", p_objRecord.m_strJIECHUFANGSHIQT);
            add("zss_zhushqirs", p_objRecord.m_strZSS_ZHUSHQIRS);
            add("fhyx_feihunxxw", p_objRecord.m_strFHYX_FEIHUNXXW);
            add("nn_tongxingxxw", p_objRecord.m_strNN_TONGXINGXXW);
            add("shengzhidaoyyt", p_objRecord.m_strSHENGZHIDAOYYT);
            add("xb_shiyanshijg", p_objRecord.m_strXB_SHIYANSHIJG);
            add("hbsag_dat", p_objRecord.m_strHBSAG_DAT);
            add("ygzhengzhuang_dat", p_objRecord.m_strYGZHENGZHUANG_DAT);
            add("ygzhengzhuang_wu", p_objRecord.m_strYGZHENGZHUANG_WU);
            add("ygalt", p_objRecord.m_strYGALT);
            add("hgcigm1jg", p_objRecord.m_strHGCIGM1JG);
            add("ganchuanjg", p_objRecord.m_strGANCHUANJG);
            add("hbs", p_objRecord.m_strHBS);
            add("qinmijiechuzz", p_objRecord.m_strQINMIJIECHUZZ);
            add("shouzhizhuangtai", p_objRecord.m_strSHOUZHIZHUANGTAI);
            add("shouzhijigou", p_objRecord.m_strSHOUZHIJIGOU);
            add("xinguanbeizhu", p_objRecord.m_strXINGUANBEIZHU);
            add("shurubinglilx", p_objRecord.m_strSHURUBINGLILX);
            add("orflabct", p_objRecord.m_strORFLABCT);
            add("nct", p_objRecord.m_strNCT);
            add("shurulaiyuandi", p_objRecord.m_strSHURULAIYUANDI);
            add("shurulaiyuandiqt", p_objRecord.m_strSHURULAIYUANDIQT);
            // Ends at 71 pairs, four fewer than the fields m_objFromRow fills: seqid_int and the
            // three joined names are never written through this list.
            add("chuyuanriqi", p_objRecord.m_strCHUYUANRIQI);
            return c;
        }

        /// <summary>
        /// Flattens the pairs into name, value, name, value order and appends p_objExtra as given.
        /// For example, pairs (a,1),(b,2) with extras "seq",5 give [a,1,b,2,"seq",5]. Extras should
        /// themselves be name/value pairs, or the alternation breaks.
        /// </summary>
        internal static object[] m_objToParams(List<KeyValuePair<string, object>> p_lstCols, params object[] p_objExtra)
        {
            List<object> lst = new List<object>();
            foreach (KeyValuePair<string, object> kv in p_lstCols) { lst.Add(kv.Key); lst.Add(kv.Value); }
            lst.AddRange(p_objExtra);
            return lst.ToArray();
        }
    }
}
