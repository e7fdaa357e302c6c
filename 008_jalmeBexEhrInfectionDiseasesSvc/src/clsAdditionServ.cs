/*
 * Saves and reads back five kinds of supplementary case sheets, with one service class per kind.
 * Each class forwards to the shared clsDbHelper.m_lngSaveSheet and clsDbHelper.m_objGetSheet<T>,
 * passing its own fixed sheet-type string. Every class has the same three parts: a save that hands
 * back a sequence number, an update that runs the same save path and discards that number, and a
 * read keyed by patient, record date and status. The classes hold no fields, so calls need no
 * order beyond saving a sheet before it can be read.
 */
using System;
using System.Data;
using System.Security.Principal;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.InfectionDiseases.Gui;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    // 五种附卡服务。附卡整张以 XML 存于 inf_addition（见 clsDbHelper），键取自 VO 的
    // m_strPatientID_chr、m_strRecordDate_dat、m_intStatus_int。存取成功返回 1（查无时 VO 为 null），出错记日志返回 -1；
    // 无调用者的 m_lngGetEmplyee 返回 0。

    /// <summary>性病附卡</summary>
    public class clsSTDRecordServ : Inf_clsSTDRecordServ
    {
        /// <summary>
        /// Passes the sheet type "STD", and the read method in this class passes the same string;
        /// the two must stay equal for a saved sheet to be found again.
        /// </summary>
        public long m_lngSaveSTDRecords(IPrincipal p_objPrincipal, clsSTDRecord_VO p_objSTDVO, String p_strHospitalId, out Int64 p_lngSeqID)
        {
            // Assigned before the try because an out parameter must be set on every path; when
            // clsDbHelper throws, the caller sees -1 here as well as in the return code.
            p_lngSeqID = -1;
            try { p_lngSeqID = clsDbHelper.m_lngSaveSheet("STD", p_objSTDVO, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        /// <summary>
        /// Runs exactly the save path, so an update and a save of the same VO reach
        /// clsDbHelper.m_lngSaveSheet identically; whether the stored sheet is replaced or added
        /// again is decided there, and the sequence number is dropped.
        /// </summary>
        public long m_lngUpdateSTDRecords(IPrincipal p_objPrincipal, clsSTDRecord_VO p_objSTDVO, String p_strHospitalId)
        {
            long lngSeq;
            return m_lngSaveSTDRecords(p_objPrincipal, p_objSTDVO, p_strHospitalId, out lngSeq);
        }

        public long m_lngGetStdVoByPatientIdAndRecordDate(IPrincipal objIprincipal, int p_intStatus, string p_strPatientID, DateTime p_datRecordDate, String p_strHospitalId, out clsSTDRecord_VO p_objSTDVO)
        {
            // Cleared first so a failed read hands back null; a successful read with no match also
            // yields null, so only the return code (1 or -1) tells the two apart.
            p_objSTDVO = null;
            try { p_objSTDVO = clsDbHelper.m_objGetSheet<clsSTDRecord_VO>("STD", p_strPatientID, p_datRecordDate, p_intStatus, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }
    }

    /// <summary>新生儿破伤风个案调查表</summary>
    public class clsLockjawServ : Inf_clsLockjawServ
    {
        /// <summary>
        /// Uses "LOCKJAW" for both this save and the read below; m_lngUpdateJawRecords reaches
        /// clsDbHelper only through this method.
        /// </summary>
        public long m_lngSaveReport(IPrincipal objPrincipal, clsLockjaw_VO p_objRecord, String p_strHospitalId, out Int64 p_lngSeqId)
        {
            p_lngSeqId = -1;
            try { p_lngSeqId = clsDbHelper.m_lngSaveSheet("LOCKJAW", p_objRecord, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        public long m_lngGetEmplyee(IPrincipal p_objPrincipal, String p_strHospitalId, out DataTable p_dtResult) { p_dtResult = null; return 0; }

        /// <summary>
        /// Despite the Std in its name, this reads the "LOCKJAW" sheet and returns a clsLockjaw_VO;
        /// arguments come in status, patient ID, date order, like the STD read.
        /// </summary>
        public long m_lngGetStdVoByPatientIdAndRecordDate(IPrincipal objIprincipal, int p_intStatus, string p_strPatientID, DateTime p_datRecordDate, String p_strHospitalId, out clsLockjaw_VO p_objLockjawVO)
        {
            p_objLockjawVO = null;
            try { p_objLockjawVO = clsDbHelper.m_objGetSheet<clsLockjaw_VO>("LOCKJAW", p_strPatientID, p_datRecordDate, p_intStatus, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        public long m_lngUpdateJawRecords(IPrincipal p_objPrincipal, clsLockjaw_VO p_objRecord, String p_strHospitalId)
        {
            long lngSeq;
            return m_lngSaveReport(p_objPrincipal, p_objRecord, p_strHospitalId, out lngSeq);
        }
    }

    /// <summary>疑似麻疹病例个案调查表</summary>
    public class clsDoubtMeaslesResearchServ : Inf_clsDoubtMeaslesResearchServ
    {
        /// <summary>
        /// "MEASLES" is the sheet type shared with m_lngSelectDoubtRecordByIdAndDate; the out
        /// sequence number is -1 on failure, as in the other saves.
        /// </summary>
        public long m_lngSaveDoubtRecords(IPrincipal p_objPrincipal, clsDoubtMeaslesResearch_VO p_objDoubt, String p_strHospitalId, out long p_lngSeqID)
        {
            p_lngSeqID = -1;
            try { p_lngSeqID = clsDbHelper.m_lngSaveSheet("MEASLES", p_objDoubt, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        public long m_lngUpdateDoubtRecords(IPrincipal p_objPrincipal, clsDoubtMeaslesResearch_VO p_objDoubt, String p_strHospitalId)
        {
            long lngSeq;
            return m_lngSaveDoubtRecords(p_objPrincipal, p_objDoubt, p_strHospitalId, out lngSeq);
        }

        /// <summary>
        /// Same keyed read as the other classes; null with a return of 1 means there is no sheet
        /// for that patient, date and status.
        /// </summary>
        public long m_lngSelectDoubtRecordByIdAndDate(IPrincipal p_objPrincipal, int p_intStatus, string p_strPatientID, DateTime p_datRecordDate, String p_strHospitalId, out clsDoubtMeaslesResearch_VO p_objDoubtVo)
        {
            p_objDoubtVo = null;
            try { p_objDoubtVo = clsDbHelper.m_objGetSheet<clsDoubtMeaslesResearch_VO>("MEASLES", p_strPatientID, p_datRecordDate, p_intStatus, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }
    }

    /// <summary>病毒性肝炎附卡</summary>
    public class clsVirusHepatitisRecordServ : Inf_clsVirusHepatitisRecordServ
    {
        /// <summary>
        /// "HEPATITIS" keeps this sheet apart from the hepatitis research sheet, which its own
        /// class saves under "HEPATITISRESEARCH".
        /// </summary>
        public long m_lngSaveVirusRepord(IPrincipal p_objPrincipal, clsVirusHepatitisRecord_VO p_objVirusHepaRecord, String p_strHospitalId, out Int64 p_lngSeqid)
        {
            p_lngSeqid = -1;
            try { p_lngSeqid = clsDbHelper.m_lngSaveSheet("HEPATITIS", p_objVirusHepaRecord, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        public long m_lngUpdateVirusRepord(IPrincipal p_objPrincipal, clsVirusHepatitisRecord_VO p_objVirusHepaRecord, String p_strHospitalId)
        {
            long lngSeq;
            return m_lngSaveVirusRepord(p_objPrincipal, p_objVirusHepaRecord, p_strHospitalId, out lngSeq);
        }

        /// <summary>
        /// Unlike the STD, lockjaw and measles reads, this takes patient ID and date before status;
        /// the call to clsDbHelper still passes patient, date, status in that fixed order.
        /// </summary>
        public long m_lngSelectVirusReport(IPrincipal p_objPrincipal, string p_strPatientID, DateTime p_datRecordTime, int p_intStatus, String p_strHospitalId, out clsVirusHepatitisRecord_VO p_objVirusHepaRecord)
        {
            p_objVirusHepaRecord = null;
            try { p_objVirusHepaRecord = clsDbHelper.m_objGetSheet<clsVirusHepatitisRecord_VO>("HEPATITIS", p_strPatientID, p_datRecordTime, p_intStatus, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }
    }

    /// <summary>乙肝病例个案调查表</summary>
    public class clsVirusHepatitisResearchServ : Inf_clsVirusHepatitisResearchServ
    {
        public long m_lngSaveVirusHepatitisResearch(IPrincipal p_objPrincipal, clsVirusHepatitisResearch_VO p_objVirusReserachVO, String p_strHospitalId, out Int64 p_lngSeqid)
        {
            p_lngSeqid = -1;
            try { p_lngSeqid = clsDbHelper.m_lngSaveSheet("HEPATITISRESEARCH", p_objVirusReserachVO, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        /// <summary>
        /// Delegates to the save, so both share the "HEPATITISRESEARCH" type and the same error
        /// handling; the sequence number from the save is not returned.
        /// </summary>
        public long m_lngUpdateVirusHepatitisResearch(IPrincipal p_objPrincipal, clsVirusHepatitisResearch_VO p_objVirusReserachVO, String p_strHospitalId)
        {
            long lngSeq;
            return m_lngSaveVirusHepatitisResearch(p_objPrincipal, p_objVirusReserachVO, p_strHospitalId, out lngSeq);
        }

        /// <summary>
        /// Takes patient ID, date, then status, the same order as m_lngSelectVirusReport and not
        /// the order used by the first three classes.
        /// </summary>
        public long m_lngGetResearchVoByPatientRecordDate(IPrincipal p_objPrincipal, string p_strPatientID, DateTime p_datRecordDate, int p_intStatus, String p_strHospitalId, out clsVirusHepatitisResearch_VO p_objResearchVo)
        {
            p_objResearchVo = null;
            try { p_objResearchVo = clsDbHelper.m_objGetSheet<clsVirusHepatitisResearch_VO>("HEPATITISRESEARCH", p_strPatientID, p_datRecordDate, p_intStatus, p_strHospitalId); return 1; }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }
    }
}
