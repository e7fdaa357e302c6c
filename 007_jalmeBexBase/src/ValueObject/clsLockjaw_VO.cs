/*
 * Holds one neonatal tetanus survey sheet as public fields, with no behaviour. Apart from the
 * status, every field is a string, including the dates, the counts and the mother's age. So
 * nothing here checks a format or a range, and an unset field is null rather than 0 or a date.
 */
using System;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>新生儿破伤风个案调查表 (neonatal tetanus sheet) value object.</summary>
    [Serializable]
    public class clsLockjaw_VO
    {
        // 附卡所属报告卡的键：病人、记录日期、状态
        public string m_strPatientID_chr;
        /// <summary>
        /// Because it is text, this key part matches another card's only when both were written in
        /// exactly the same format.
        /// </summary>
        public string m_strRecordDate_dat;
        public int m_intStatus_int;
        public string m_strLISTNO_VCHR;
        public string m_strTABDEPARTMENT_VCHR;
        public string m_strRECORDPARTMENT_VCHR;
        public string m_strRECORDWRIT_VCHR;
        public string m_strWRITEUNIT_VCHR;
        public string m_strNT1ACASENO_VCHR;
        public string m_strNT1BCASEREGTYPE_CHR;
        public string m_strNT1CCASEREGLOCUS_VCHR;
        public string m_strNT1DNOWFAMILYADRESS_VCHR;
        public string m_strNT1HSICKCHILDNAME_VCHR;
        public string m_strNT1ESICKCHILDSEX_VHCR;
        public string m_strNT1FBIRTHDATE_DAT;
        public string m_strNT1GBIRTHPLACE_CHR;
        public string m_strNT1IPARENTNAME_NAME;
        public string m_strNT1IFAMILYDETALADRESS_VCHR;
        public string m_strNT1ISTREETINCEPT_DAT;
        public string m_strNT1ICOUNTYINCEPT_DAT;
        public string m_strNT1ICOURSEPOPULATION_CHR;
        public string m_strNT2MOTHERCHECK_CHR;
        /// <summary>
        /// An age held as text: arithmetic or sorting needs a parse first, since "9" sorts after
        /// "10" as a string.
        /// </summary>
        public string m_strNT2AMATHERAGE_INT;
        public string m_strNT2APLANBEARING_CHR;
        public string m_strNT2BMATHERINOCULATION_CHR;
        public string m_strNT2BINOCULATIONCARD_CHR;
        public string m_strNT2CINOCULATIONNUMB_CHR;
        public string m_strNT2CINOCULATIONDATE_DAT;
        public string m_strNT2DMOTHERCHECK_CHR;
        public string m_strNT2DCHECKNUMB_VCHR;
        public string m_strNT3ASICKCHILDACCOUCHE_CHR;
        public string m_strNT3AMILKCRY_CHR;
        public string m_strNT3ASICKNODATE_VCHR;
        public string m_strNT3ANOMILKFOOD_CHR;
        public string m_strNT3AMUSCLETIC_CHR;
        public string m_strNT3CSEEDOC_CHR;
        /// <summary>
        /// The dates in this class, this one included, carry no format fixed here; any comparison
        /// or ordering has to parse them first.
        /// </summary>
        public string m_strNT3DFISTCHECKDATE_DAT;
        public string m_strNT3EHOSPUNITLEVEL_VCHR;
        public string m_strNT3EBEINHOSP_CHR;
        public string m_strNT3GDEATH_CHR;
        public string m_strNT3GDEATHDATE_DAT;
        public string m_strNT3FDIAGNOSE_CHR;
        public string m_strNT3HANALOGYCASE_CHR;
        public string m_strNT3ICASENUMB_VCHR;
        /// <summary>
        /// The NT1 to NT5 prefixes group the fields in declaration order; serializers bind by field
        /// name, so renaming one changes the stored form.
        /// </summary>
        public string m_strNT4ANEONATETETANUS_CHR;
        public string m_strNT4BRESEARCHDATE_DAT;
        public string m_strNT4FRESEARCHNAME;
        public string m_strNT4GRESEARCHWORKPLACE_CHR;
        public string m_strNT4GRESEARCHPOST_VCHR;
        public string m_strNT4CSPEAKERNAME;
        public string m_strNT4DSPEAKERUNIT_CHR;
        public string m_strNT4ESPEAKDATE_DAT;
        public string m_strNT5ACOUNTYINCEPT_DAT;
        public string m_strNT5BPROVINCEINCEPT_DAT;
    }
}
