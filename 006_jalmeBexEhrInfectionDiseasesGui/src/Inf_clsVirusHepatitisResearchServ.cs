/*
 * Declares the calls for clsVirusHepatitisResearch_VO records, with the attribute naming a class
 * in Ehr.InfectionDiseases.Svc.dll. Saving yields an Int64 sequence ID, updating returns only the
 * long result, and the lookup fills one record by patient and record date.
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
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsVirusHepatitisResearchServ")]
    public interface Inf_clsVirusHepatitisResearchServ
    {
        long m_lngSaveVirusHepatitisResearch(
            IPrincipal p_objPrincipal,
            clsVirusHepatitisResearch_VO p_objVirusReserachVO,
            String p_strHospitalId,
            out Int64 p_lngSeqid);

        long m_lngUpdateVirusHepatitisResearch(
            IPrincipal p_objPrincipal,
            clsVirusHepatitisResearch_VO p_objVirusReserachVO,
            String p_strHospitalId);

        /// <summary>
        /// Key order is patient ID, record date, status, matching m_lngSelectVirusReport rather
        /// than the STD lookup.
        /// </summary>
        long m_lngGetResearchVoByPatientRecordDate(
            IPrincipal p_objPrincipal,
            string p_strPatientID, DateTime p_datRecordDate, int p_intStatus,
            String p_strHospitalId, 
            out clsVirusHepatitisResearch_VO p_objResearchVo);
    }
}
