/*
 * Holds one viral hepatitis report card as public fields, with no behaviour. The key date is text,
 * while the birthday, onset and report dates are DateTime values that default to
 * DateTime.MinValue.
 */
using System;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>病毒性肝炎报告卡 (hepatitis card) value object.</summary>
    [Serializable]
    public class clsVirusHepatitisRecord_VO
    {
        // 附卡所属报告卡的键：病人、记录日期、状态
        public string m_strPatientID_chr;
        public string m_strRecordDate_dat;
        public int m_intStatus_int;
        public string m_strCasecode_chr;
        public string m_strReportorAddressCode_chr;
        /// <summary>
        /// Type and level are plain ints with no range checked; 0 is both the default and a
        /// possible value.
        /// </summary>
        public int m_intReportorGaniType_int;
        public int m_intReportorGaniLevel_int;
        public string m_strPatientname_vchr;
        public string m_strPatientIdentityCode_vchr;
        public string m_strPatientSex;
        public DateTime m_datPatientBirthday_dat;
        public string m_strProvice_vchr;
        public string m_strCity_vchr;
        public string m_strCounty_vchr;
        public string m_strTown_vchr;
        public string m_strVillage_vchr;
        public string m_strWorkType;
        public DateTime m_datFallIllDate_dat;
        public DateTime m_datReportDate_dat;
        public string m_strReportType;
        public string m_strReportor;
    }
}
