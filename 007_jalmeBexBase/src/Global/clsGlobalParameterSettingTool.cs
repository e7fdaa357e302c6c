using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Ehr.Base.Gui;

namespace jalmeBex.Base.Global.Info
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public static class clsGlobalParameterSettingTool
    {
        /// <summary>
        /// 取系统参数值. "0" (off) when the parameter is not set or the look-up fails.
        /// </summary>
        public static string s_strGetSysParameterValue(string p_strParamCode, string p_strHospitalId)
        {
            string strValue;
            clsServiceProxyFactory.Create<Inf_clsCommonQuery>().m_lngGetSysParameter(p_strParamCode, p_strHospitalId, out strValue);
            return strValue;
        }
    }
}
