/*
 * Holds one suspected-measles case survey as public fields, with no behaviour of its own; nothing
 * here checks or links the values. Unset text fields are null, numbers 0 and dates
 * DateTime.MinValue, so a stored 0 or MinValue cannot be told from "not filled" without a rule
 * kept by the caller. Because the class is [Serializable], the runtime serializers write these
 * fields by name, so renaming or retyping one changes the stored or transmitted form.
 */
using System;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>疑似麻疹病例个案调查表 (suspected measles sheet) value object.</summary>
    [Serializable]
    public class clsDoubtMeaslesResearch_VO
    {
        // 附卡所属报告卡的键：病人、记录日期、状态
        public string m_strPatientID_chr;
        public int m_intStatus_int;
        public int m_intHIVESCODE_INT;
        public string m_strRECORDORGAN_VCHR;
        public int m_intRECODECODE_INT;
        public string m_strPROVINCE_VCHR;
        public string m_strCITY_VCHR;
        public string m_strCOUNTY_VCHR;
        public string m_strTOWN_VCHR;
        public string m_strVILLAGE_VCHR;
        public string m_strADDRESSCODE_VCHR;
        /// <summary>
        /// These dates keep the time of day, so keys compared by these values match only when the
        /// times agree to the tick, not just the day.
        /// </summary>
        public DateTime m_strREPORTDATE_DAT;  // DateTime despite the prefix
        public DateTime m_strRECORDDATE_DAT;  // DateTime despite the prefix
        public string m_strPATIENTNAME_VCHR;
        public string m_strRELATIONNAME_VCHR;
        public string m_strPATIENTSEX;
        public string m_strADDRESSIN_VCHR;
        public int m_intISFLOATING_INT;
        public string m_strFROMPROVICE_VCHR;
        public DateTime m_strBIRTHDAY_DAT;  // DateTime despite the prefix
        /// <summary>
        /// The age number itself is m_intREALAGE_INT at the end of the class; no code here ties the
        /// two, so each must be set on its own.
        /// </summary>
        public int m_intREALAGEUNIT_INT;
        public DateTime m_strERUPTIONDATE_DAT;  // DateTime despite the prefix
        public DateTime m_strFEVERDATE_DAT;  // DateTime despite the prefix
        /// <summary>
        /// The IS… flags from here on are plain ints; no set of values is enforced, and 0 is also
        /// the unset default.
        /// </summary>
        public int m_intISCOUGH_INT;
        public int m_intISKATA_INT;
        public int m_intISCONJUCTIVITIS_INT;
        public int m_intISDEAD_INT;
        public int m_intISINOCULABILITY_INT;
        public string m_strIMMUNITYFROM_VCHR;
        public int m_intINOCULATECOUNT_INT;
        public DateTime m_strLASTINCULATEDATE_DAT;  // DateTime despite the prefix
        public int m_intISBURST_INT;
        public int m_intISCOLLECT_INT;
        public int m_intISCOLLECTBLOOD_INT;
        public int m_intLABLEVEL_INT;
        public DateTime m_strCOLLECTBLOODDATE_DAT;  // DateTime despite the prefix
        public DateTime m_strRECEIVEBLOODDATE_DAT;  // DateTime despite the prefix
        public int m_intSAMPLESTATU_INT;
        public int m_intRESULTHIVES_INT;
        public int m_intRESULTMEASLES_INT;
        public DateTime m_strHIVESENDREPORDDATE_DAT;  // DateTime despite the prefix
        public DateTime m_strMEASLESENDREPORTDATE_DAT;  // DateTime despite the prefix
        public int m_intISSENDHIGH_INT;
        public int m_intWHICHLABLEVEL_INT;
        public int m_intHIGHRESULTHIVES_INT;
        public int m_intHIGHRESULTMEASLES_INT;
        /// <summary>
        /// The SEC fields from here to m_intHIGHRESULTMEASLESSEC_INT mirror the group that starts
        /// at m_intISCOLLECTBLOOD_INT one for one, with the two result dates named m_dat… instead
        /// of m_str….
        /// </summary>
        public int m_intISCOLLECTSECBOLLD_INT;
        public int m_intLABLEVELSEC_INT;
        public DateTime m_strCOLLECTDATESEC_DAT;  // DateTime despite the prefix
        public DateTime m_strRECEIVEBLOODDATESEC_DAT;  // DateTime despite the prefix
        public int m_intSAMPLESTATUSEC_int;
        public int m_intRESULTHIVESSEC_INT;
        public int m_intRESULTMEASLESSEC_INT;
        public DateTime m_datRESULTHIVESSEC_dat;
        public DateTime m_datRESULTMEASLESSEC_dat;
        public int m_intISSENDHIGHSEC_INT;
        public int m_intWHICHLABLEVERSEC_INT;
        public int m_intHIGHRESULTHIVESSEC_INT;
        public int m_intHIGHRESULTMEASLESSEC_INT;
        /// <summary>
        /// The …VIRUS fields repeat the collect, lab-level, two-date and status pattern once more,
        /// then add their own result fields.
        /// </summary>
        public int m_intISCOLLECTVIRUS_INT;
        public int m_intLABLEVELVIRUS_INT;
        public int m_intSAMPLETYPE_INT;
        public DateTime m_strCOLLECTDATEVIRUS_DAT;  // DateTime despite the prefix
        public DateTime m_strRECEIVEBLOODDATEVIRUS_DAT;  // DateTime despite the prefix
        public int m_intSAMPLESTATUVIRUS_INT;
        public int m_intVIRUSSEPARARETYPE_INT;
        public int m_intCELLFUSECHANGE_INT;
        public DateTime m_strLABREPORTRESULTDATE_DAT;  // DateTime despite the prefix
        public int m_intISSENDHIGHVIRUS_INT;
        public int m_intWHICHLABLEVERVIRUS_INT;
        public int m_intHIVESVIRUSCHECK_INT;
        public int m_intGENECHECKRESULT_INT;
        public int m_intCASESORTRESULT_INT;
        public int m_intWHYISDIAGNOSECASE_INT;
        public int m_intWHYISDEBARCASE_INT;
        public string m_strREPORTER_CHR;
        public string m_strSAMPLECOLLECTOR_CHR;
        public string m_strLABRESULTREPORTER_CHR;
        public int m_intREALAGE_INT;
    }
}
