/*
 * Holds one STD supplementary sheet as public fields, with no behaviour. Its key date is text,
 * while the illness, examination and report dates are DateTime values that stay DateTime.MinValue
 * until set.
 */
using System;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>性病附卡 (STD supplementary sheet) value object.</summary>
    [Serializable]
    public class clsSTDRecord_VO
    {
        // 附卡所属报告卡的键：病人、记录日期、状态
        public string m_strPatientID_chr;
        public string m_strRecordDate_dat;
        public int m_intStatus_int;
        public int m_intSTDTYPE_INT;
        public string m_strPATIENTNAME_VCHR;
        public string m_strKIDPARENTNAME_VCHR;
        public int m_intISPROVICEHERE_INT;
        public string m_strTOWNORSTREET_VCHR;
        public string m_strPATIENTSEX;
        /// <summary>
        /// The age number is m_intREALAGE_INT at the end of the class; no code here ties the two,
        /// and both are 0 until set.
        /// </summary>
        public int m_intREALAGEUNIT_INT;
        public string m_strILLIN;
        public string m_strMARRYSTATU;
        public string m_strWORKTYPE;
        public string m_strCULTURETYPE;
        public string m_strSICKCOMEFROM;
        public DateTime m_strILLDATE_DAT;  // DateTime despite the prefix
        public DateTime m_strEXAMINEDATE_DAT;  // DateTime despite the prefix
        public string m_strMAINEXAMINEBY;
        public string m_strVIRUSTYPE;
        public string m_strREPORTORG_VCHR;
        public string m_strREPORTOR;
        public DateTime m_strREPORTDATE_DAT;  // DateTime despite the prefix
        public int m_intREALAGE_INT;
    }
}
