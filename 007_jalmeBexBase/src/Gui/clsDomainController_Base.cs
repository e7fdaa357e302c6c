using System.Security.Principal;

using jalmeBex.Base.Global.Info;

namespace jalmeBex.Base.Gui
{
    /// <summary>
    /// 业务控制层基类
    /// </summary>
    public class clsDomainController_Base
    {
        /// <summary>
        /// 当前登录员工的身份: a GenericPrincipal named by clsGlobalValueTool.m_strEmpID.
        /// </summary>
        protected IPrincipal objPrincipal;

        public clsDomainController_Base()
        {
            objPrincipal = new GenericPrincipal(new GenericIdentity(clsGlobalValueTool.m_strEmpID ?? ""), new string[0]);
        }
    }
}
