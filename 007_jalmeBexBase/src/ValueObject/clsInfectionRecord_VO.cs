/*
 * Holds one infectious-disease report card as public fields and offers a field-by-field equality
 * test. m_mthEquals lists the public instance fields by reflection and compares each pair,
 * stopping at the first difference. A newly added public field is therefore compared with no
 * further change, while properties and non-public fields never are.
 */
using System;
using System.Reflection;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>传染病报告卡 (infectious-disease report card) value object.</summary>
    [Serializable]
    public class clsInfectionRecord_VO
    {
        public string m_strPatientName_vchr;
        public string m_strIdCard_vchr;
        public string m_strPatientSex;
        /// <summary>
        /// DateTime fields stay DateTime.MinValue when unset, so two cards with no birthday compare
        /// as equal on this field.
        /// </summary>
        public DateTime m_dtmBirthday_dat;
        public string m_strEducation;
        public string m_strPatientAddressProvice_vchr;
        public string m_strPatientAddressTown_vchr;
        public int m_intPatientBeyond_int;
        public string m_strWorkPlace_vchr;
        public string m_intPatientCareer_int;  // 人群分类代码, a string code (e.g. "01") despite the prefix
        public string m_strPatientCareer;
        public string m_strPatientParentName_vchr;
        public string m_strPatientLinkPhone_vchr;
        public DateTime m_dtmReportdate_dat;
        public DateTime m_dtmIllDate_dat;
        public DateTime m_dtmExamineDate_dat;
        public int m_intIllType1_int;
        public int m_intIllType2_int;
        public DateTime m_dtmDieDate_dat;
        public string m_strInPatientID;
        public string m_strLINCHUANGYANZHONGCD;
        public string m_strGANRANTUJING;
        public string m_strGANRANTUJINGQT;
        public string m_strJIECHUFANGSHI;
        public string m_strJIECHUFANGSHIQT;
        public string m_strZSS_ZHUSHQIRS;
        public string m_strFHYX_FEIHUNXXW;
        public string m_strNN_TONGXINGXXW;
        public string m_strSHENGZHIDAOYYT;
        public string m_strXB_SHIYANSHIJG;
        public string m_strHBSAG_DAT;
        public string m_strYGZHENGZHUANG_DAT;
        public string m_strYGZHENGZHUANG_WU;
        public string m_strYGALT;
        public string m_strHGCIGM1JG;
        public string m_strGANCHUANJG;
        public string m_strHBS;
        public string m_strQINMIJIECHUZZ;
        public string m_strSHOUZHIZHUANGTAI;
        public string m_strSHOUZHIJIGOU;
        public string m_strXINGUANBEIZHU;
        public string m_strSHURUBINGLILX;
        public string m_strORFLABCT;
        public string m_strNCT;
        public string m_strSHURULAIYUANDI;
        public string m_strSHURULAIYUANDIQT;
        public string m_strCHUYUANRIQI;
        public string m_strReportDoctorName;
        public int m_intInfectionNode_int;
        public int m_intInfectioncontent_int;
        public string m_strInfectioncontent;
        public string m_strInfectionNode;
        public string m_strPatientAddressCity_vchr;
        public string m_strPatientAddressCounty_vchr;
        public string m_strPatientAddressVillage_vchr;
        public string m_strPatientAddressRoad_vchr;
        /// <summary>
        /// Text, not DateTime: m_mthEquals compares it character by character, so the same moment
        /// written with a different format or padding counts as a difference.
        /// </summary>
        public string m_strRecordDate_dat;  // "yyyy年MM月dd日 HH时mm分ss秒"
        public string m_strDeptName;
        public string m_strPatientCard;
        public long m_lngSeqId_int;
        public int m_intReportHasChecked_int;
        public int m_intReportType_int;
        public string m_strPatientID_chr;
        public long m_lngCorrectReportid_int;
        public string m_strCorrectDate_dat;
        public string m_strInfectionICD;
        public int m_intStatus_int;
        public string m_strReportCode_chr;
        public int m_intInfectionType_int;
        public string m_strIllName_vchr;
        public string m_strBackCard_vchr;
        public string m_strRepordOrganize_vchr;
        public string m_strHosptialLinkPhone_vchar;
        public string m_strReMark_vchr;
        public string m_strUploadInt;  // "0" 未上传, "1" 已上传

        /// <summary>比较两张卡的全部字段; other 为 null 时返回 false</summary>
        public bool m_mthEquals(clsInfectionRecord_VO p_objOther)
        {
            // Checked first because FieldInfo.GetValue on a null target would throw.
            if (p_objOther == null)
                return false;
            // GetFields gives no guaranteed order, which does no harm here because every field
            // must match.
            foreach (FieldInfo objField in typeof(clsInfectionRecord_VO).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // object.Equals on the boxed values: null matches only null, so null and ""
                // differ; strings compare by content; DateTime compares ticks and ignores Kind.
                // Example: two cards that differ only in m_strReMark_vchr, null on one and "" on
                // the other, return false.
                if (!object.Equals(objField.GetValue(this), objField.GetValue(p_objOther)))
                    return false;
            }
            // Reached only when every public field matched, m_strUploadInt included, so an
            // uploaded copy and a not-yet-uploaded copy are never equal.
            return true;
        }
    }
}
