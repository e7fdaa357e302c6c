/*
 * Declares the common look-ups for employees, dictionary entries and system parameters by hospital
 * id. Each returns a long and hands its result back through an out parameter.
 */
using System.Data;
using System.Security.Principal;

using jalmeBex.Base.ObjectGenerator;

namespace jalmeBex.Ehr.Base.Gui
{
    /// <summary>
    /// Common look-ups: employees, dictionaries and system parameters.
    /// </summary>
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsCommonQuery")]
    public interface Inf_clsCommonQuery
    {
        long m_lngGetAllEmp(IPrincipal p_objPrincipal, string p_strHospitalId, out DataTable p_dtbResult);

        long m_lngGetDictInfo(IPrincipal p_objPrincipal, int[] p_intDictKindArr, string p_strHospitalId, out DataTable p_dtbResult);

        long m_lngGetSysParameter(string p_strParamCode, string p_strHospitalId, out string p_strValue);
    }
}
