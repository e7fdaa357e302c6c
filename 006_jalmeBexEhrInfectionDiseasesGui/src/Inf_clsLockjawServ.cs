/*
 * Declares the calls for saving, fetching and updating clsLockjaw_VO records, with the attribute
 * naming a class in Ehr.InfectionDiseases.Svc.dll, plus a call returning employee rows as a
 * DataTable. Every method takes an IPrincipal and a hospital ID and returns a long. Saving yields
 * the new Int64 sequence ID.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;

using jalmeBex.Base.Studio.Gui.PubControl;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Common.Shared;
using jalmeBex.Ehr.ValueObject;
using DataWinForm;
using System.Data;
using jalmeBex.Base.Studio.BaseForm;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsLockjawServ")]
    public interface Inf_clsLockjawServ
    {
        //保存破伤风报告卡
        long m_lngSaveReport(
            IPrincipal objPrincipal,
            clsLockjaw_VO p_objRecord,
            String p_strHospitalId,
            out Int64 p_lngSeqId);
        //获取医生
        long m_lngGetEmplyee(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out DataTable p_dtResult);
        /// <summary>
        /// Looks up one record by status, patient ID and a DateTime record date, with the same name
        /// and key order as the lookup in Inf_clsSTDRecordServ.
        /// </summary>
        long m_lngGetStdVoByPatientIdAndRecordDate(
            IPrincipal objIprincipal,
            int p_intStatus,
            string p_strPatientID,
            DateTime p_datRecordDate,
            String p_strHospitalId,
            out clsLockjaw_VO p_objLockjawVO);
        //修改记录
        long m_lngUpdateJawRecords(
            IPrincipal p_objPrincipal,
            clsLockjaw_VO p_objRecord,
            String p_strHospitalId);
    }
}
