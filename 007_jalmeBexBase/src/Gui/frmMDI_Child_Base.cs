using System.Windows.Forms;

using jalmeBex.Base.Global.Info;

namespace jalmeBex.Base.Gui
{
    /// <summary>
    /// 登录信息
    /// </summary>
    public class clsLoginInfo
    {
        /// <summary>
        /// 登录员工ID
        /// </summary>
        public string m_strEmpID;
    }

    /// <summary>
    /// MDI子窗体基类
    /// </summary>
    public class frmMDI_Child_Base : Form
    {
        private clsLoginInfo m_objLoginInfo = new clsLoginInfo { m_strEmpID = clsGlobalValueTool.m_strEmpID };

        /// <summary>
        /// The constructor builds the controller (before the subclass runs InitializeComponent).
        /// </summary>
        public frmMDI_Child_Base()
        {
            CreateController();
        }

        /// <summary>
        /// 登录信息
        /// </summary>
        public clsLoginInfo LoginInfo
        {
            get { return m_objLoginInfo; }
        }

        /// <summary>
        /// 建立Controller. Nothing in the base.
        /// </summary>
        public virtual void CreateController()
        {
        }
    }
}
