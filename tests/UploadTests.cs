// Upload to the regional reporting platform: the upload screen and the providers against the platform stand-in
// (stubs/Platform), started here on the port that tests/App.config names.
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalmeBex.Base.Global.Info;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using jalmeBex.Ehr.ValueObject;
using Platform;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own platform server and
    /// output file, and Dispose stops and deletes them afterwards.
    /// </summary>
    public class UploadTests : IDisposable
    {
        private readonly string m_strOutFile = Path.GetTempFileName();
        private readonly PlatformServer m_objPlatform;

        public UploadTests()
        {
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
            Uri url = new Uri(InfetionParameters.Url);
            Assert.Equal("127.0.0.1", url.Host);
            // The server takes the port from that URL and the region, department, secret key and
            // app id from the same settings the program reads.
            m_objPlatform = new PlatformServer(url.Port, InfetionParameters.reportRegion, InfetionParameters.reportDept,
                ConfigurationManager.AppSettings["InfectionUploadSecretKey"], ConfigurationManager.AppSettings["DiseinfoUploadAppId"], m_strOutFile);
            m_objPlatform.Start();
        }

        public void Dispose()
        {
            m_objPlatform.Stop();
            File.Delete(m_strOutFile);
        }

        private static clsInfectionRecord_VO m_objCard(string p_strName, string p_strCounty, string p_strTown)
        {
            // A single `now` keeps the report, examine and record dates equal, with the illness
            // two days earlier; the id is "UT" plus the last eight tick digits.
            DateTime now = DateTime.Now;
            return new clsInfectionRecord_VO
            {
                m_strPatientID_chr = "UT" + now.Ticks % 100000000,
                m_strRecordDate_dat = now.ToString("yyyy年MM月dd日 HH时mm分ss秒"),
                m_strPatientName_vchr = p_strName,
                m_strPatientSex = "男",
                m_dtmBirthday_dat = new DateTime(1980, 5, 1),
                m_strPatientAddressProvice_vchr = "山东省",
                m_strPatientAddressCity_vchr = "济南市",
                m_strPatientAddressCounty_vchr = p_strCounty,
                m_strPatientAddressTown_vchr = p_strTown,
                m_intPatientBeyond_int = 1,
                m_intPatientCareer_int = "12",
                m_dtmReportdate_dat = now,
                m_dtmExamineDate_dat = now,
                m_dtmIllDate_dat = now.AddDays(-2),
                m_intIllType1_int = 2,
                m_intIllType2_int = 1,
                m_intReportType_int = 1,
                m_intInfectionType_int = 46,
                m_intInfectioncontent_int = 1103,
                m_strInfectioncontent = "病毒性肝炎",
                m_intInfectionNode_int = 110302,
                m_strInfectionNode = "乙型肝炎",
            };
        }

        /// <summary>
        /// Feeds the grid a left-button mouse event at the centre of a cell, which reaches the
        /// grid's own handling as a real click would; for example, a rectangle at X=40, Y=22, 20×22
        /// gives the point (50, 33).
        /// </summary>
        private static void m_mthMouse(DataGridView p_dgv, string p_strOn, int p_intCol, int p_intRow)
        {
            Rectangle rect = p_dgv.GetCellDisplayRectangle(p_intCol, p_intRow, false);
            // OnMouseDown and OnMouseUp are protected members of Control, so they are found with
            // NonPublic|Instance binding and invoked on the grid.
            typeof(Control).GetMethod(p_strOn, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p_dgv, new object[] { new MouseEventArgs(MouseButtons.Left, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0) });
        }

        [Fact]
        public void CardTickedOnUploadScreenIsUploaded()
        {
            long seqId;
            // The card is saved first so that the query on the upload screen has a row to show.
            Assert.Equal(1, new clsDcl_InfectionRecord().m_lngSaveReport(m_objCard("上传测试", "天桥区", "北坦街道"), out seqId));
            frmInfectionUpload frm = new frmInfectionUpload();
            // Showing the form creates its controls and lays out the grid, and
            // GetCellDisplayRectangle depends on that layout.
            frm.Show();
            ((Button)frm.Controls.Find("btnQuery", true).Single()).PerformClick();
            DataGridView dgv = (DataGridView)frm.Controls.Find("dgvInfectionData", true).Single();
            m_mthMouse(dgv, "OnMouseDown", 0, 0); // a click as the grid receives it, on the first row's (the newest card's) check box
            m_mthMouse(dgv, "OnMouseUp", 0, 0);
            // A press on column 2 of the same row moves the current cell away from the check box
            // column before the upload.
            m_mthMouse(dgv, "OnMouseDown", 2, 0);
            ReportCardTests.m_mthAnswering(() => ((Button)frm.Controls.Find("btnUpload", true).Single()).PerformClick());
            // After the upload the card's upload_int in the database must read "1".
            Assert.Equal("1", Db.Query("SELECT upload_int FROM inf_record WHERE seqid_int = @p0", seqId).Rows[0][0]);
            Assert.Contains("\"name\":\"上传测试\"", File.ReadAllText(m_strOutFile));
            // The error log under the base directory must exist and must not mention this card.
            Assert.DoesNotContain("上传测试", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt")));
        }

        [Fact]
        public void ConvertAppliesLocalCodes()
        {
            // This case marks the patient as local with value 2; the assertions expect region id
            // 370105006 for 天桥区/北坦街道, residence code "0", sex "1" for 男 and career "12" passed
            // straight through.
            clsInfectionRecord_VO card = m_objCard("本地", "天桥区", "北坦街道");
            card.m_intPatientBeyond_int = 2;
            InfectionUpload_Vo vo = InfectionConvert.Convert(card);
            Assert.Equal("370105006", vo.regionId);
            Assert.Equal("0", vo.residenceTypeCode);
            Assert.Equal("02", vo.addressTypeCode);
            Assert.Equal("12", vo.typeCode);
            Assert.Equal("1", vo.sexCode);
            Assert.Equal("020302", vo.diagnosisCode);
            Assert.Equal("", vo.diseaseOther);
            // With no death date on the card, deadDate comes out empty.
            Assert.Equal("", vo.deadDate);

            card = m_objCard("外地", "历下区", "解放路街道");
            // Clearing the node leaves no diagnosis code, so the content name 水痘 goes into
            // diseaseOther; PatientBeyond keeps its default of 1 and gives residence code "1".
            card.m_intInfectionNode_int = 0;
            card.m_strInfectionNode = null;
            card.m_intInfectioncontent_int = 1301;
            card.m_strInfectioncontent = "水痘";
            vo = InfectionConvert.Convert(card);
            Assert.Equal("370102001", vo.regionId);
            Assert.Equal("1", vo.residenceTypeCode);
            Assert.Equal("", vo.diagnosisCode);
            Assert.Equal("水痘", vo.diseaseOther);
        }

        [Fact]
        public void CardRejectedGivesPlatformMessage()
        {
            // The object carries only sex, diagnosis, date and region, so the platform rejects it
            // and must still return a non-empty message.
            InfectionUpload_Vo vo = new InfectionUpload_Vo { sexCode = "1", diagnosisCode = "0101", diagnosisDate = "2024-03-01 10:00:00", reportRegion = InfetionParameters.reportRegion };
            InfectionUploadResponse res = new InfectionUploadProvider().Execute(vo);
            Assert.False(res.success);
            Assert.NotEmpty(res.msg);
        }

        [Fact]
        public void SymptomUpload()
        {
            DiseinfoUpload_Vo vo = new DiseinfoUpload_Vo
            {
                appId = DiseinfoParameters.appId, userAccount = DiseinfoParameters.userAccount, orgCode = DiseinfoParameters.orgCode, orgName = DiseinfoParameters.orgName,
                patientName = "李四", sexCode = "2", symptomCode = "01", symptomName = "发热", visitDate = "2024-03-01 09:00:00"
            };
            DiseinfoUploadResponse res = new DiseinfoUploadProvider().Execute(vo);
            // The platform's message is passed as the failure text, so a rejection shows its
            // reason.
            Assert.True(res.success, res.message);
            Assert.Contains("\"patientName\":\"李四\"", File.ReadAllText(m_strOutFile));

            // The same object is resent without a visit date, and this time it must be rejected
            // with a message.
            vo.visitDate = null;
            res = new DiseinfoUploadProvider().Execute(vo);
            Assert.False(res.success);
            Assert.NotEmpty(res.message);
        }
    }
}
