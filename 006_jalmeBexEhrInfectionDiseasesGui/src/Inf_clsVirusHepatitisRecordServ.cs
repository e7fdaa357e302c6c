/*
 * Declares the calls for clsVirusHepatitisRecord_VO records, with the attribute naming a class in
 * Ehr.InfectionDiseases.Svc.dll. Saving yields an Int64 sequence ID, updating returns just the
 * long result, and the lookup fills one record through an out parameter.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using Pub.Utility;
using jalmeBex.Base.Studio.Gui.PubControl;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Common.Shared;
using jalmeBex.Ehr.Gui.Base;
using jalmeBex.Ehr.ValueObject;
using DataWinForm;
using jalmeBex.Base.Studio.BaseForm;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsVirusHepatitisRecordServ")]
    public interface Inf_clsVirusHepatitisRecordServ
    {
        long m_lngSaveVirusRepord(
            IPrincipal p_objPrincipal,
            clsVirusHepatitisRecord_VO p_objVirusHepaRecord,
            String p_strHospitalId,
            out Int64 p_lngSeqid);

        long m_lngUpdateVirusRepord(
            IPrincipal p_objPrincipal,
            clsVirusHepatitisRecord_VO p_objVirusHepaRecord,
            String p_strHospitalId);

        /// <summary>
        /// Key order is patient ID, DateTime, status. The doubt-measles, lockjaw and STD lookups
        /// take status first.
        /// </summary>
        long m_lngSelectVirusReport(
            IPrincipal p_objPrincipal,
            string p_strPatientID,
            DateTime p_datRecordTime,
             int p_intStatus,
            String p_strHospitalId, 
            out clsVirusHepatitisRecord_VO p_objVirusHepaRecord);
    }
}
