using System.Configuration;

using jalmeBex.Base.Global.Data;

namespace jalmeBex.Base.Global.Info
{
    /// <summary>
    /// 当前医院信息
    /// </summary>
    public class clsHospitalInfo
    {
        /// <summary>
        /// 医院ID
        /// </summary>
        public string m_strHOSPITALID_CHR = "";
        /// <summary>
        /// 医院
        /// </summary>
        public enmHospital m_enmHospital = enmHospital.Default;
    }

    /// <summary>
    /// 全局值: sign-in is not rebuilt, so the hospital and the employee come from the appSettings
    /// "HospitalId" and "EmpId".
    /// </summary>
    public static class clsGlobalValueTool
    {
        /// <summary>
        /// 当前医院 (appSettings "HospitalId")
        /// </summary>
        public static clsHospitalInfo m_OblGlobalHospital = new clsHospitalInfo { m_strHOSPITALID_CHR = ConfigurationManager.AppSettings["HospitalId"] ?? "" };

        /// <summary>
        /// 当前登录员工ID (appSettings "EmpId")
        /// </summary>
        public static string m_strEmpID = ConfigurationManager.AppSettings["EmpId"] ?? "";
    }
}
