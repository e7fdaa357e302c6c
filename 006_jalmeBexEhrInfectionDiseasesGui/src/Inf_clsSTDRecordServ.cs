/*
 * Declares the calls for clsSTDRecord_VO records, with the attribute naming a class in
 * Ehr.InfectionDiseases.Svc.dll. Saving returns the new sequence ID, updating returns only the
 * long result, and the lookup fills one record through an out parameter.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;

using jalmeBex.Base.Studio.Gui.PubControl;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Common.Shared;
using jalmeBex.Ehr.ValueObject;
using DataWinForm;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsSTDRecordServ")]
    public interface Inf_clsSTDRecordServ
    {
        /// <summary>
        /// The fully qualified IPrincipal here is the same type as the imported one in the other
        /// two members.
        /// </summary>
        long m_lngSaveSTDRecords(
            System.Security.Principal.IPrincipal p_objPrincipal,
            clsSTDRecord_VO p_objSTDVO,
            String p_strHospitalId,
            out Int64 p_lngSeqID);

        long m_lngUpdateSTDRecords(
            IPrincipal p_objPrincipal,
            clsSTDRecord_VO p_objSTDVO,
            String p_strHospitalId);

        long m_lngGetStdVoByPatientIdAndRecordDate(
            IPrincipal objIprincipal,
            int p_intStatus,
            string p_strPatientID,
            DateTime p_datRecordDate,
            String p_strHospitalId,
            out clsSTDRecord_VO p_objSTDVO);
    }
}
