/*
 * Declares the calls to the infection record class named in Ehr.InfectionDiseases.Svc.dll. They
 * handle saving, updating, deleting and correcting clsInfectionRecord_VO reports, configuration
 * and alias lookups, and upload queries and logs for Diseinfo data. Every member returns a long
 * and takes a hospital ID. The report members in the region take an IPrincipal first, while the
 * upload members after it take none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;

using jalmeBex.Base.Studio.Gui.PubControl;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Common.Shared;
using jalmeBex.Ehr.ValueObject;
using DataWinForm;
using System.Data;
using jalmeBex.Base.Studio.BaseForm;
using Pub.Utility;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsInfectionRecordServ")]
    public interface Inf_clsInfectionRecordServ
    {
        #region 上报


        /// <summary>
        /// Shares its bool flag with m_lngUpdateReport, but only this save hands back an Int64
        /// sequence ID.
        /// </summary>
        long m_lngSaveReport(
            IPrincipal objPrincipal,
            clsInfectionRecord_VO p_objRecord,
            bool p_blnIsSynPatient,
            String p_strHospitalId,
            out Int64 p_lngSeqId);

        long m_lngUpdateReport(
              IPrincipal p_objPrincipal,
              clsInfectionRecord_VO p_objclsInfectRecord,
                bool p_blnIsSynPatient,
                String p_strHospitalId);

        long m_lngDelInfectionRecords(
              IPrincipal p_objPrincipal,
              Int64[] p_lngSeqIdArr,
              String p_strHospitalId);

        long m_lngCurrentReport(
            IPrincipal objPrincipal,
            Int64 p_lngSeqId,
            Int64 p_lngNeedCurrentId,
            String p_strHospitalId);

        long m_lngAuditingReport(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out clsInfectionRecord_VO[] p_objRecordArr);

        /// <summary>
        /// m_lngSaveCommitID and m_lngUpdateCommitID have identical signatures pairing two Int64
        /// sequence IDs, so the compiler will not catch a call to the wrong one.
        /// </summary>
        long m_lngSaveCommitID(
            IPrincipal p_objPrincipal,
            Int64 p_lngPreSeqId,
            Int64 p_lngBacSeqId,
            String p_strHospitalId);

        long m_lngUpdateCommitID(
            IPrincipal p_objPrincipal,
            Int64 p_lngPreSeqId,
            Int64 p_lngBacSeqId,
            String p_strHospitalId);

        /// <summary>
        /// Identifies the record by patient ID and record date as strings plus an int status,
        /// alongside the config entries passed in.
        /// </summary>
        long m_lngDelAdditionRecords(
            IPrincipal p_objPrincipal,
            clsInfectionConfig_VO[] p_objConfigArr,
            string p_strPatientId,
            string p_strRecordDate,
            int p_intStatus,
            String p_strHospitalId);

        /// <summary>
        /// Takes four separate Int32 dictkind arguments and returns a single DataTable.
        /// </summary>
        long m_lngGetBaseInfo(
               IPrincipal p_objPrincipal,
               Int32 dictkind1,
               Int32 dictkind2,
               Int32 dictkind3,
               Int32 dictkind4,
               String p_strHospitalId,
               out DataTable p_dtResult);

        long m_lngGetInfectionConfig(
            IPrincipal p_objPrincipal,
            Int32 p_intInfectionId,
            String p_strHospitalId,
            out clsInfectionConfig_VO[] p_objRecordArr);
        /// <summary>
        /// Overloaded: this form takes no filter and returns a DataTable. The next takes a long[]
        /// of infection IDs and returns clsInfectionAlias_VO objects.
        /// </summary>
        long m_lngGetInfectionAlias(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out DataTable p_dtResult);

        long m_lngGetInfectionAlias(
            IPrincipal p_objPrincipal,
            long[] p_lngInfectionIDArr,
            String p_strHospitalId, 
            out clsInfectionAlias_VO[] p_objRecordArr);

        long m_lngSaveInfectionAlias(
            IPrincipal p_objPrincipal,
            clsInfectionAlias_VO[] p_objRecordArr,
            String p_strHospitalId);

        long m_lngDelInfectionAlias(
            IPrincipal p_objPrincipal,
            clsInfectionAlias_VO[] p_objRecordArr,
            String p_strHospitalId);

        long m_lngSaveNotInfectionRecord(
              IPrincipal p_objPrincipal,
              clsNotInfection_VO p_objNotInfectionVO,
              String p_strHospitalId);

        long m_lngGetFirstRecordDate(
                IPrincipal p_objPrincipal,
                String p_strPatientId,
                Int32 p_intInfectionType,
                String p_strHospitalId,
                out DateTime p_dtFirstRecordDate);
        #endregion
        /// <summary>
        /// From here on calls take no IPrincipal; the hospital ID is still passed, and status
        /// values travel as strings.
        /// </summary>
        long m_lngUploadedStatus(string p_strSeqId, string p_strStatus, string p_strHospitalId);
        long m_lngGetInfectionStandardCode(string p_strSeqId, string p_strHospitalId, out DataTable dtResult);

        /// <summary>
        /// Shares its signature with the Ipd variant below: a date range as strings, a
        /// List&lt;string&gt; of keys and an upload-status string.
        /// </summary>
        long m_lngGetOpdDiseinfoByCondition(
            string p_strStartDat,
            string p_strEndDat,
            List<string> p_lstKeys,
            string uploadStatus,
            String p_strHospitalId,
            out DataTable dtResult);

        long m_lngGetIpdDiseinfoByCondition(
            string p_strStartDat,
            string p_strEndDat,
            List<string> p_lstKeys,
            string uploadStatus,
            String p_strHospitalId,
            out DataTable dtResult);

        /// <summary>
        /// mzzy is a plain string here, as it is in m_lngSaveDiseinfo and m_lngGetDiseinfoByEmrId.
        /// </summary>
        long m_lngSaveUploadLog(string type, string key, string status, string mzzy,string p_strHospitalId);

        long m_lngSaveDiseinfo(clsDiseinfoUpload_Vo vo, string mzzy, String p_strHospitalId);

        /// <summary>
        /// Fills two tables at once, dtMain and dtBiz, from the single emrid plus mzzy.
        /// </summary>
        long m_lngGetDiseinfoByEmrId(
            string emrid,
            string mzzy,
            string p_strHospitalId,
            out DataTable dtMain,
            out DataTable dtBiz);
    }
}
