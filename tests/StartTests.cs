// The start: each menu entry of the main window opens its screen through Program's own code.
using System;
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
            for (int i = 0; i < typArr.Length; i++)
            {
                using (Form frmChild = jalmeBex.Program.m_frmCreateChild(frmMain.s_strMenuArr[i]))
                    Assert.IsType(typArr[i], frmChild);
            }
        }
    }
}
