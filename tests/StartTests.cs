// The start: each menu entry of the main window opens its screen through Program's own code.
using System;
using System.Linq;
using System.Windows.Forms;
using jalmeBex;
using jalmeBex.CommunitySystem;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using Xunit;

namespace Program.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachMenuEntryOpensItsScreen()
        {
            Type[] typArr = { typeof(frmInfectionManage), typeof(frmUnReportInfection), typeof(frmShowInfectionRecord), typeof(frmInfectionUpload), typeof(frmCommunityDict) };
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                ToolStripItem[] itemArr = frm.MainMenuStrip.Items.Cast<ToolStripItem>().ToArray(); // before a maximized child adds its own
                for (int i = 0; i < typArr.Length; i++)
                {
                    itemArr[i].PerformClick();
                    Assert.Single(frm.MdiChildren, f => f.GetType() == typArr[i]);
                }
            }
        }
    }
}
