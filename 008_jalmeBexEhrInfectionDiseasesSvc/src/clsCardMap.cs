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
        internal const string SelectSql =
            @"SELECT r.*, c.dictname_vchr AS contentname, n.dictname_vchr AS nodename, k.dictname_vchr AS careername
              FROM inf_record r
              LEFT JOIN bse_dict c ON c.dictseqid_chr = r.infectioncontent_int AND c.dictkind_chr NOT IN (0, 135)
              LEFT JOIN bse_dict n ON n.dictseqid_chr = r.infectionnode_int AND n.dictkind_chr NOT IN (0, 135)
              LEFT JOIN bse_dict k ON k.dictkind_chr = 135 AND k.dictcode_vchr = r.patientcareer_int ";

        internal static clsInfectionRecord_VO[] ToArray(DataTable p_dt)
        {
            List<clsInfectionRecord_VO> lst = new List<clsInfectionRecord_VO>();
            foreach (DataRow dr in p_dt.Rows) lst.Add(FromRow(dr));
            return lst.ToArray();
        }

        internal static clsInfectionRecord_VO FromRow(DataRow r)
        {
            clsInfectionRecord_VO vo = new clsInfectionRecord_VO();
            vo.m_lngSeqId_int = clsDbHelper.LngOf(r["seqid_int"]);
            vo.m_strPatientID_chr = clsDbHelper.StrOf(r["patientid_chr"]);
            vo.m_strRecordDate_dat = clsDbHelper.DateOf(r["recorddate_dat"]).ToString("yyyy-MM-dd HH:mm:ss");
            vo.m_intStatus_int = clsDbHelper.IntOf(r["status_int"]);
            vo.m_strInfectionICD = clsDbHelper.StrOf(r["infectionicd_vchr"]);
            vo.m_intReportType_int = clsDbHelper.IntOf(r["reporttype_int"]);
            vo.m_intReportHasChecked_int = clsDbHelper.IntOf(r["reporthaschecked_int"]);
            vo.m_lngCorrectReportid_int = clsDbHelper.LngOf(r["correctreportid_int"]);
            vo.m_strCorrectDate_dat = r["correctdate_dat"] == DBNull.Value ? "" : clsDbHelper.DateOf(r["correctdate_dat"]).ToString("yyyy-MM-dd");
            vo.m_strUploadInt = clsDbHelper.StrOf(r["upload_int"]) ?? "0";
            vo.m_strReportCode_chr = clsDbHelper.StrOf(r["reportcode_chr"]);
            vo.m_strPatientName_vchr = clsDbHelper.StrOf(r["patientname_vchr"]);
            vo.m_strPatientParentName_vchr = clsDbHelper.StrOf(r["patientparentname_vchr"]);
            vo.m_strIdCard_vchr = clsDbHelper.StrOf(r["idcard_vchr"]);
            vo.m_strPatientSex = clsDbHelper.StrOf(r["patientsex"]);
            vo.m_dtmBirthday_dat = clsDbHelper.DateOf(r["birthday_dat"]);
            vo.m_strWorkPlace_vchr = clsDbHelper.StrOf(r["workplace_vchr"]);
            vo.m_strPatientLinkPhone_vchr = clsDbHelper.StrOf(r["patientlinkphone_vchr"]);
            vo.m_intPatientBeyond_int = clsDbHelper.IntOf(r["patientbeyond_int"]);
            vo.m_strPatientAddressProvice_vchr = clsDbHelper.StrOf(r["patientaddressprovice_vchr"]);
            vo.m_strPatientAddressCity_vchr = clsDbHelper.StrOf(r["patientaddresscity_vchr"]);
            vo.m_strPatientAddressCounty_vchr = clsDbHelper.StrOf(r["patientaddresscounty_vchr"]);
            vo.m_strPatientAddressTown_vchr = clsDbHelper.StrOf(r["patientaddresstown_vchr"]);
            vo.m_strPatientAddressVillage_vchr = clsDbHelper.StrOf(r["patientaddressvillage_vchr"]);
            vo.m_strPatientAddressRoad_vchr = clsDbHelper.StrOf(r["patientaddressroad_vchr"]);
            vo.m_intPatientCareer_int = clsDbHelper.StrOf(r["patientcareer_int"]);
            vo.m_strPatientCareer = clsDbHelper.StrOf(r["careername"]);
            vo.m_strEducation = clsDbHelper.StrOf(r["education"]);
            vo.m_strDeptName = clsDbHelper.StrOf(r["deptname_vchr"]);
            vo.m_strPatientCard = clsDbHelper.StrOf(r["patientcardid_chr"]);
            vo.m_strInPatientID = clsDbHelper.StrOf(r["inpatientid_chr"]);
            vo.m_intIllType1_int = clsDbHelper.IntOf(r["illtype1_int"]);
            vo.m_intIllType2_int = clsDbHelper.IntOf(r["illtype2_int"]);
            vo.m_intInfectionType_int = clsDbHelper.IntOf(r["infectiontype_int"]);
            vo.m_intInfectioncontent_int = clsDbHelper.IntOf(r["infectioncontent_int"]);
            vo.m_intInfectionNode_int = clsDbHelper.IntOf(r["infectionnode_int"]);
            vo.m_strInfectioncontent = clsDbHelper.StrOf(r["contentname"]);
            vo.m_strInfectionNode = clsDbHelper.StrOf(r["nodename"]);
            vo.m_dtmIllDate_dat = clsDbHelper.DateOf(r["illdate_dat"]);
            vo.m_dtmExamineDate_dat = clsDbHelper.DateOf(r["examinedate_dat"]);
            vo.m_dtmDieDate_dat = clsDbHelper.DateOf(r["diedate_dat"]);
            vo.m_dtmReportdate_dat = clsDbHelper.DateOf(r["reportdate_dat"]);
            vo.m_strIllName_vchr = clsDbHelper.StrOf(r["illname_vchr"]);
            vo.m_strBackCard_vchr = clsDbHelper.StrOf(r["backcard_vchr"]);
            vo.m_strRepordOrganize_vchr = clsDbHelper.StrOf(r["repordorganize_vchr"]);
            vo.m_strHosptialLinkPhone_vchar = clsDbHelper.StrOf(r["hosptiallinkphone_vchar"]);
            vo.m_strReportDoctorName = clsDbHelper.StrOf(r["reportdoctorname_vchr"]);
            vo.m_strReMark_vchr = clsDbHelper.StrOf(r["remark_vchr"]);
            vo.m_strLINCHUANGYANZHONGCD = clsDbHelper.StrOf(r["linchuangyanzhongcd"]);
            vo.m_strGANRANTUJING = clsDbHelper.StrOf(r["ganrantujing"]);
            vo.m_strGANRANTUJINGQT = clsDbHelper.StrOf(r["ganrantujingqt"]);
            vo.m_strJIECHUFANGSHI = clsDbHelper.StrOf(r["jiechufangshi"]);
            vo.m_strJIECHUFANGSHIQT = clsDbHelper.StrOf(r["jiechufangshiqt"]);
            vo.m_strZSS_ZHUSHQIRS = clsDbHelper.StrOf(r["zss_zhushqirs"]);
            vo.m_strFHYX_FEIHUNXXW = clsDbHelper.StrOf(r["fhyx_feihunxxw"]);
            vo.m_strNN_TONGXINGXXW = clsDbHelper.StrOf(r["nn_tongxingxxw"]);
            vo.m_strSHENGZHIDAOYYT = clsDbHelper.StrOf(r["shengzhidaoyyt"]);
            vo.m_strXB_SHIYANSHIJG = clsDbHelper.StrOf(r["xb_shiyanshijg"]);
            vo.m_strHBSAG_DAT = clsDbHelper.StrOf(r["hbsag_dat"]);
            vo.m_strYGZHENGZHUANG_DAT = clsDbHelper.StrOf(r["ygzhengzhuang_dat"]);
            vo.m_strYGZHENGZHUANG_WU = clsDbHelper.StrOf(r["ygzhengzhuang_wu"]);
            vo.m_strYGALT = clsDbHelper.StrOf(r["ygalt"]);
            vo.m_strHGCIGM1JG = clsDbHelper.StrOf(r["hgcigm1jg"]);
            vo.m_strGANCHUANJG = clsDbHelper.StrOf(r["ganchuanjg"]);
            vo.m_strHBS = clsDbHelper.StrOf(r["hbs"]);
            vo.m_strQINMIJIECHUZZ = clsDbHelper.StrOf(r["qinmijiechuzz"]);
            vo.m_strSHOUZHIZHUANGTAI = clsDbHelper.StrOf(r["shouzhizhuangtai"]);
            vo.m_strSHOUZHIJIGOU = clsDbHelper.StrOf(r["shouzhijigou"]);
            vo.m_strXINGUANBEIZHU = clsDbHelper.StrOf(r["xinguanbeizhu"]);
            vo.m_strSHURUBINGLILX = clsDbHelper.StrOf(r["shurubinglilx"]);
            vo.m_strORFLABCT = clsDbHelper.StrOf(r["orflabct"]);
            vo.m_strNCT = clsDbHelper.StrOf(r["nct"]);
            vo.m_strSHURULAIYUANDI = clsDbHelper.StrOf(r["shurulaiyuandi"]);
            vo.m_strSHURULAIYUANDIQT = clsDbHelper.StrOf(r["shurulaiyuandiqt"]);
            vo.m_strCHUYUANRIQI = clsDbHelper.StrOf(r["chuyuanriqi"]);
            return vo;
        }

        /// <summary>保存/修改时写入的列及其值（列名即参数名）</summary>
        internal static List<KeyValuePair<string, object>> Columns(clsInfectionRecord_VO vo)
        {
            List<KeyValuePair<string, object>> c = new List<KeyValuePair<string, object>>();
            Action<string, object> add = (n, v) => c.Add(new KeyValuePair<string, object>(n, v));
            add("patientid_chr", vo.m_strPatientID_chr);
            add("recorddate_dat", clsDbHelper.ToDate(vo.m_strRecordDate_dat));
            add("status_int", vo.m_intStatus_int);
            add("infectionicd_vchr", vo.m_strInfectionICD);
            add("reporttype_int", vo.m_intReportType_int);
            add("reporthaschecked_int", vo.m_intReportHasChecked_int);
            add("correctreportid_int", vo.m_lngCorrectReportid_int);
            add("correctdate_dat", clsDbHelper.ToDate(vo.m_strCorrectDate_dat));
            add("upload_int", string.IsNullOrEmpty(vo.m_strUploadInt) ? "0" : vo.m_strUploadInt);
            add("reportcode_chr", vo.m_strReportCode_chr);
            add("patientname_vchr", vo.m_strPatientName_vchr);
            add("patientparentname_vchr", vo.m_strPatientParentName_vchr);
            add("idcard_vchr", vo.m_strIdCard_vchr);
            add("patientsex", vo.m_strPatientSex);
            add("birthday_dat", vo.m_dtmBirthday_dat);
            add("workplace_vchr", vo.m_strWorkPlace_vchr);
            add("patientlinkphone_vchr", vo.m_strPatientLinkPhone_vchr);
            add("patientbeyond_int", vo.m_intPatientBeyond_int);
            add("patientaddressprovice_vchr", vo.m_strPatientAddressProvice_vchr);
            add("patientaddresscity_vchr", vo.m_strPatientAddressCity_vchr);
            add("patientaddresscounty_vchr", vo.m_strPatientAddressCounty_vchr);
            add("patientaddresstown_vchr", vo.m_strPatientAddressTown_vchr);
            add("patientaddressvillage_vchr", vo.m_strPatientAddressVillage_vchr);
            add("patientaddressroad_vchr", vo.m_strPatientAddressRoad_vchr);
            add("patientcareer_int", vo.m_intPatientCareer_int);
            add("education", vo.m_strEducation);
            add("deptname_vchr", vo.m_strDeptName);
            add("patientcardid_chr", vo.m_strPatientCard);
            add("inpatientid_chr", vo.m_strInPatientID);
            add("illtype1_int", vo.m_intIllType1_int);
            add("illtype2_int", vo.m_intIllType2_int);
            add("infectiontype_int", vo.m_intInfectionType_int);
            add("infectioncontent_int", vo.m_intInfectioncontent_int);
            add("infectionnode_int", vo.m_intInfectionNode_int);
            add("illdate_dat", vo.m_dtmIllDate_dat);
            add("examinedate_dat", vo.m_dtmExamineDate_dat);
            add("diedate_dat", vo.m_dtmDieDate_dat);
            add("reportdate_dat", vo.m_dtmReportdate_dat);
            add("illname_vchr", vo.m_strIllName_vchr);
            add("backcard_vchr", vo.m_strBackCard_vchr);
            add("repordorganize_vchr", vo.m_strRepordOrganize_vchr);
            add("hosptiallinkphone_vchar", vo.m_strHosptialLinkPhone_vchar);
            add("reportdoctorname_vchr", vo.m_strReportDoctorName);
            add("remark_vchr", vo.m_strReMark_vchr);
            add("linchuangyanzhongcd", vo.m_strLINCHUANGYANZHONGCD);
            add("ganrantujing", vo.m_strGANRANTUJING);
            add("ganrantujingqt", vo.m_strGANRANTUJINGQT);
            add("jiechufangshi", vo.m_strJIECHUFANGSHI);
            add("jiechufangshiqt", vo.m_strJIECHUFANGSHIQT);
            add("zss_zhushqirs", vo.m_strZSS_ZHUSHQIRS);
            add("fhyx_feihunxxw", vo.m_strFHYX_FEIHUNXXW);
            add("nn_tongxingxxw", vo.m_strNN_TONGXINGXXW);
            add("shengzhidaoyyt", vo.m_strSHENGZHIDAOYYT);
            add("xb_shiyanshijg", vo.m_strXB_SHIYANSHIJG);
            add("hbsag_dat", vo.m_strHBSAG_DAT);
            add("ygzhengzhuang_dat", vo.m_strYGZHENGZHUANG_DAT);
            add("ygzhengzhuang_wu", vo.m_strYGZHENGZHUANG_WU);
            add("ygalt", vo.m_strYGALT);
            add("hgcigm1jg", vo.m_strHGCIGM1JG);
            add("ganchuanjg", vo.m_strGANCHUANJG);
            add("hbs", vo.m_strHBS);
            add("qinmijiechuzz", vo.m_strQINMIJIECHUZZ);
            add("shouzhizhuangtai", vo.m_strSHOUZHIZHUANGTAI);
            add("shouzhijigou", vo.m_strSHOUZHIJIGOU);
            add("xinguanbeizhu", vo.m_strXINGUANBEIZHU);
            add("shurubinglilx", vo.m_strSHURUBINGLILX);
            add("orflabct", vo.m_strORFLABCT);
            add("nct", vo.m_strNCT);
            add("shurulaiyuandi", vo.m_strSHURULAIYUANDI);
            add("shurulaiyuandiqt", vo.m_strSHURULAIYUANDIQT);
            add("chuyuanriqi", vo.m_strCHUYUANRIQI);
            return c;
        }

        internal static object[] ToParams(List<KeyValuePair<string, object>> p_lstCols, params object[] p_objExtra)
        {
            List<object> lst = new List<object>();
            foreach (KeyValuePair<string, object> kv in p_lstCols) { lst.Add(kv.Key); lst.Add(kv.Value); }
            lst.AddRange(p_objExtra);
            return lst.ToArray();
        }
    }
}
