/*
 * Holds one viral hepatitis case survey as public fields, with no behaviour of its own. Most
 * answers are ints, two values are doubles, most dates are DateTime values and the key date is
 * text. No member checks a range or links one field to another.
 */
using System;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>病毒性肝炎个案调查表 (hepatitis research sheet) value object.</summary>
    [Serializable]
    public class clsVirusHepatitisResearch_VO
    {
        // 附卡所属报告卡的键：病人、记录日期、状态
        public string m_strPatientID_chr;
        public string m_strRecordDate_dat;
        public int m_intStatus_int;
        public string m_strCASECODE_CHR;
        public string m_strReportorganicountycode_chr;
        public int m_intREPORTORGANITYPE_INT;
        public int m_intREPORTORGANILEVEL_INT;
        public string m_strAfterReportTypeCase_VCHR;
        public int m_intISCOLLECTBLOODBYDOC_INT;
        public string m_strPATIENTNAME_VCHR;
        public string m_strPatientSex_VCHR;
        public DateTime m_datBIRTHDAY_DAT;
        public string m_strPatientNation_VCHR;
        public string m_strPatientLiveTpe_VCHR;
        public string m_strPatientWorkType_VCHR;
        public string m_strEducateLevel_VCHR;
        public string m_strMarryStatu_VCHR;
        public int m_intISISINOCULABILITY_INT;
        /// <summary>
        /// No code ties this count to the three dates below; a date not filled in stays
        /// DateTime.MinValue, whatever the count says.
        /// </summary>
        public int m_intINOCULABILITYNUM_INT;
        public DateTime m_datFIRSTINOCULABILITYTIME_DAT;
        public DateTime m_datSECONDINOCULABILITYTIME_DAT;
        public DateTime m_datTHIRDINOCULABILITYTIME_DAT;
        public string m_strReasonOfNoInculability_VCHR;
        public int m_intIsInoculabilitySec_int;
        public DateTime m_datFALLILLDATE_DAT;
        public string m_strCheckResult_VCHR;
        public string m_strCheckORGType_VCHR;
        /// <summary>
        /// The IS… fields through m_intISHIGHVEIN_INT are plain ints; 0 is both the default and a
        /// possible answer.
        /// </summary>
        public int m_intISLASSITUDE_INT;
        public int m_intISINAPPETENCY_INT;
        public int m_intISNAUSEA_INT;
        public int m_intISDISLIKEOIL_INT;
        public int m_intISLIVERACHE_INT;
        public int m_intISICTERUS_INT;
        public int m_intISSPIDER_INT;
        public int m_intISBIGSPLEEN_INT;
        public int m_intISHIGHVEIN_INT;
        /// <summary>
        /// A double despite the _INT suffix, so fractions are kept; it reads 0.0 until set.
        /// </summary>
        public double m_dblALT_INT;
        public int m_intBLOODSERUMDOWN_INT;
        public int m_intAORGCOMPARE_INT;
        public int m_intGlobinhoist_int;
        /// <summary>
        /// Also a double, and what holds for m_dblALT_INT holds here too.
        /// </summary>
        public double m_dblAFP_INT;
        public int m_intPlaceChangeIll_int;
        public int m_intHBSAG_int;
        public int m_intIfHBSAG_int;
        public int m_intFigntHBS_int;
        public int m_intHBEAG_int;
        public int m_intFightHBE_int;
        public int m_intFightHBC_int;
        public int m_intFightHBCIGM_int;
        public int m_intHBVDNA_int;
        public int m_intFightHavigm_int;
        /// <summary>
        /// The kinship answers follow the same int pattern; m_strATHERHAVEVIRUS_VCHR below is the
        /// only text field among them.
        /// </summary>
        public int m_intISFAMILYHAVEVIRUS_INT;
        public int m_intISMATHERHAVEVIRUS_INT;
        public int m_intISFATHERHAVEVIRUS_INT;
        public int m_intISLOVERHAVEVIRUS_INT;
        public int m_strIssuehavevirus_chr;  // numeric despite the prefix (compared with 1/2)
        public int m_intISBROTHERSISTERHAVEVIRUS_INT;
        public string m_strATHERHAVEVIRUS_VCHR;
        public int m_intFAMILYSAMETOOTHBRUSH_INT;
        public int m_intFAMILYSAMESHAVER_INT;
        public int m_intMATEHAVEVIRUS_INT;
        public int m_intEVEROPERATION_INT;
        public int m_intEVERCURETOOTH_INT;
        public int m_intEVERENDOSCOPICCURE_INT;
        public int m_intEVERTRANSFUSION_INT;
        public int m_intEVEPAYTRANSFUSION_INT;
        public int m_intEVERACUPUNCTURE_INT;
        public int m_intEVERSAMEINOCULATOR_INT;
        public int m_intHAVEHURTBEAUTY_INT;
        public int m_intOFTENGOHAIRCUT_INT;
        public int m_intOFTENGOTUB_INT;
        public string m_strCHECKORGANI_VCHR;
        /// <summary>
        /// The check, collect, send and blood dates are separate DateTime fields; nothing here
        /// requires them to be in order.
        /// </summary>
        public DateTime m_datCHECKDATE_DAT;
        public string m_strCHECKERNAME;
        public string m_strAUDITINGNAME;
        public DateTime m_datCOLLECTDATE_DAT;
        public DateTime m_datSENDCHEDKDATE_DAT;
        public DateTime m_datCHECKBLOODDATE_DAT;
        /// <summary>
        /// These three results are separate ints from m_intHBSAG_int and the Fight… fields above,
        /// and no code here keeps the two sets in agreement.
        /// </summary>
        public int m_intCITYCHECKHBSAGRESULT_INT;
        public int m_intCITYCHECKFIGHTHBCIGM_INT;
        public int m_intCITYCHECKFIGHTHAVIGM_INT;
        public string m_strCaseLastSort_VCHR;
    }
}
