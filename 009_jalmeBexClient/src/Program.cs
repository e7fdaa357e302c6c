/*
 * Starts a WinForms MDI main window whose menu items come from s_strMenuArr. Clicking an item
 * passes its text to Program.m_frmCreateChild, which maps that text to a new child form, and
 * frmMain shows the child maximized inside itself. The menu strings and the switch cases must stay
 * identical.
 */
using System;
using System.Data;
using System.Windows.Forms;

using jalmeBex.Base.Global.Info;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.CommunitySystem;
using jalmeBex.Ehr.InfectionDiseases.Gui;

namespace jalmeBex
{
    /// <summary>
    /// 程序入口：主窗口及其子窗口菜单
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // 与 .NET 的默认处理一致：界面事件中未处理的异常显示出来，程序继续运行
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new frmMain());
        }

        /// <summary>
        /// 方法：创建菜单项对应的子窗口
        /// </summary>
        public static Form m_frmCreateChild(string p_strMenu)
        {
            // Any text without a case returns null, so every entry added to s_strMenuArr needs a
            // matching case here.
            switch (p_strMenu)
            {
                case "传染病管理":
                    return new frmInfectionManage();
                case "未上报传染病":
                    return new frmUnReportInfection(true);
                case "已上报报告卡":
                    DataTable dtbRecords;
                    // Before the form is built, this fetches records for the logged-in employee
                    // and the global hospital through a service proxy and passes the resulting
                    // table to the form.
                    clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>().m_lngGetInfectionRecordsByEmployeeId(null, clsGlobalValueTool.m_strEmpID, 0, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out dtbRecords);
                    return new frmShowInfectionRecord(dtbRecords);
                case "传染病上报":
                    return new frmInfectionUpload();
                case "社区字典":
                    return new frmCommunityDict();
            }
            return null;
        }
    }

    /// <summary>
    /// 主窗口：每个菜单项打开一个子窗口
    /// </summary>
    public class frmMain : Form
    {
        internal static readonly string[] s_strMenuArr = { "传染病管理", "未上报传染病", "已上报报告卡", "传染病上报", "社区字典" };

        public frmMain()
        {
            this.Text = "传染病报告";
            this.IsMdiContainer = true;
            this.Size = new System.Drawing.Size(1200, 850);
            this.WindowState = FormWindowState.Maximized;
            MenuStrip mnuMain = new MenuStrip();
            foreach (string strMenu in s_strMenuArr)
            {
                // The handler reads the text from the clicked item, and that text is the key
                // m_frmCreateChild switches on.
                mnuMain.Items.Add(strMenu, null, (s, e) => m_mthShowChild(((ToolStripItem)s).Text));
            }
            this.MainMenuStrip = mnuMain;
            this.Controls.Add(mnuMain);
        }

        private void m_mthShowChild(string p_strMenu)
        {
            Form frmChild = Program.m_frmCreateChild(p_strMenu);
            // MdiParent is set before Show so that the child opens inside the main window and not
            // as a separate top-level window.
            frmChild.MdiParent = this;
            frmChild.WindowState = FormWindowState.Maximized;
            frmChild.Show();
        }
    }
}
