/*
 * Fetches the dropdown dictionary entries for the hepatitis survey form in one service call,
 * returning the service's code and the table.
 */
using System.Data;

using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Base.Gui;
using jalmeBex.Base.Global.Info;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 功能：病毒性肝炎个案调查（业务层代理）
    /// </summary>
    internal class clsDcl_VirusHepatitisResearch : clsDomainController_Base
    {
        /// <summary>
        /// 方法：获得下拉列表
        /// </summary>
        internal long m_lngGetDictSet(out DataTable p_dtbDictSet)
        {
            Inf_clsCommonQuery objServ = clsServiceProxyFactory.Create<Inf_clsCommonQuery>();
            // The four dictionary IDs go in one array, so all lists come back in a single table.
            return objServ.m_lngGetDictInfo(this.objPrincipal, new int[] { 12, 135, 30, 29 }, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_dtbDictSet);
        }
    }
}
