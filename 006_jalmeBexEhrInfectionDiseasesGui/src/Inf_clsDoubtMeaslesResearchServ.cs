/*
 * Declares the calls for saving, updating and fetching clsDoubtMeaslesResearch_VO records, with
 * the attribute naming a class in Ehr.InfectionDiseases.Svc.dll. Each call takes the caller's
 * IPrincipal first and a hospital ID, and returns a long. Saving hands back the new sequence ID
 * through an out parameter, and the lookup fills one record the same way.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;

using jalmeBex.Base.Studio.Gui.PubControl;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Common.Shared;
using jalmeBex.Ehr.ValueObject;
using Pub.Utility;
using DataWinForm;
using Base.Global.Code;
using Base.Global;
using jalmeBex.Base.Studio.BaseForm;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsDoubtMeaslesResearchServ")]
    public interface Inf_clsDoubtMeaslesResearchServ
    {
        long m_lngSaveDoubtRecords(
            IPrincipal p_objPrincipal,
            clsDoubtMeaslesResearch_VO p_objDoubt,
            String p_strHospitalId,
            out long p_lngSeqID);

        long m_lngUpdateDoubtRecords(
            IPrincipal p_objPrincipal,
            clsDoubtMeaslesResearch_VO p_objDoubt,
            String p_strHospitalId);
        /// <summary>
        /// Key order is status, then patient ID, then a DateTime record date. The two virus
        /// hepatitis lookups put status last instead.
        /// </summary>
        long m_lngSelectDoubtRecordByIdAndDate(
            IPrincipal p_objPrincipal,
            int p_intStatus,
            string p_strPatientID,
            DateTime p_datRecordDate,
            String p_strHospitalId,
            out clsDoubtMeaslesResearch_VO p_objDoubtVo);

    }
}
