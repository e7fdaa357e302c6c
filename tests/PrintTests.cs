// Printing: clsCtl_ReportInitialization fills the DataWindow stand-in the way clsCtl_PrintSelected.m_mthPrint
// calls it (without the modal preview of clsCommon.PrintDialog); the card reads its option lists from the
// dictionary in PostgreSQL (008 db/setup.sh must have loaded the seed).
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalmeBex.Base.Global.Info;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using jalmeBex.Ehr.ValueObject;
using Sybase.DataWindow;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Results are read back from the control: Describe on "x.text" gives a text, "x.filename"
    /// gives the box image (s_strSelected when ticked, s_strNotSelected otherwise), and GetPicture
    /// gives a drawn option list.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Tests compare filename attributes with these full paths as strings, so both must be
        /// built from Application.StartupPath.
        /// </summary>
        private static readonly string s_strSelected = Path.Combine(Application.StartupPath, "Picture", "SelectedBox.BMP");
        private static readonly string s_strNotSelected = Path.Combine(Application.StartupPath, "Picture", "NotSelectedBox.BMP");

        static PrintTests()
        {
            // The print path looks for its files next to the executable; under the console runner
            // that is the runner's folder, so they are put there from this test's output.
            foreach (string strFile in new[] { "print_docs/common/pb_cs.pbl", "Picture/SelectedBox.BMP", "Picture/NotSelectedBox.BMP" })
            {
                // CreateDirectory does nothing if the folder already exists. Copy overwrites, so a
                // later run replaces files from an earlier one.
                string strTarget = Path.Combine(Application.StartupPath, strFile);
                Directory.CreateDirectory(Path.GetDirectoryName(strTarget));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFile), strTarget, true);
            }
        }

        public PrintTests()
        {
            // The option lists and the stored sheet are read for hospital "0001".
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
        }

        /// <summary>
        /// Every card is the same except disease class, disease and birthday. Sex, career "1" and
        /// ill type 2 drive the ticks and option lists checked below. The report date prints as
        /// 2024年05月06日.
        /// </summary>
        private static clsInfectionRecord_VO m_objCard(int p_intType, int p_intContent, DateTime p_dtmBirthday)
        {
            return new clsInfectionRecord_VO
            {
                m_strReportCode_chr = "P0001", m_intReportType_int = 1, m_strPatientName_vchr = "王五",
                m_strPatientSex = "男", m_dtmBirthday_dat = p_dtmBirthday, m_intPatientCareer_int = "1",
                m_intInfectionType_int = p_intType, m_intInfectioncontent_int = p_intContent, m_intIllType1_int = 2,
                m_dtmReportdate_dat = new DateTime(2024, 5, 6)
            };
        }

        /// <summary>
        /// After each card, bitmaps 1 to 5 are removed with m_mthDelBitmap, as the stored-card test
        /// also does after printing.
        /// </summary>
        private static DataWindowControl m_dwCard(clsInfectionRecord_VO p_objVO)
        {
            DataWindowControl dw = new DataWindowControl();
            clsCtl_ReportInitialization.m_mthReportInitial(ref dw, p_objVO);
            for (int m = 1; m <= 5; m++)
                clsCtl_ReportInitialization.m_mthDelBitmap(m);
            return dw;
        }

        // Dark pixels in the first option's box (drawn at 5,5) of an option-list picture.
        private static int m_intDarkInFirstBox(Image p_img)
        {
            // Counts pixels with brightness below 0.5 in the 13×13 square whose corner is at
            // (5,5), so x and y run from 5 to 17.
            Bitmap bmp = (Bitmap)p_img;
            int intDark = 0;
            for (int x = 5; x < 18; x++)
                for (int y = 5; y < 18; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) intDark++;
            return intDark;
        }

        private static int m_intDarkInEmptyBox()
        {
            // Gives the baseline: the dark pixels in the top-left 13×13 of the unticked box image.
            // A first box with more dark pixels than this is ticked; one with equal count is drawn
            // empty.
            using (Bitmap bmp = new Bitmap(s_strNotSelected))
            {
                int intDark = 0;
                for (int x = 0; x < 13; x++)
                    for (int y = 0; y < 13; y++)
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) intDark++;
                return intDark;
            }
        }

        [Fact]
        public void CardPrintsTextsTicksBoxesAndDrawsOptionLists()
        {
            // Born 30 years and one month ago, so the age prints "30" with the year box ticked.
            // Class 46 with disease 1103.
            DataWindowControl dw = m_dwCard(m_objCard(46, 1103, DateTime.Today.AddYears(-30).AddMonths(-1)));

            Assert.Equal("p_cs_infectionreportcard", dw.DataWindowObject);
            Assert.Equal("王五", dw.Describe("t_patientname.text"));
            Assert.Equal("2024年05月06日", dw.Describe("t_fillincard.text"));
            Assert.Equal(s_strSelected, dw.Describe("t_man.filename"));
            Assert.Equal(s_strNotSelected, dw.Describe("t_woman.filename"));
            Assert.Equal("30", dw.Describe("t_age.text"));
            Assert.Equal(s_strSelected, dw.Describe("t_year.filename"));
            Assert.Equal(s_strSelected, dw.Describe("t_clinicexamine.filename"));
            // Career 1 is the first option of kind 135: its box is drawn ticked; class 45 lacks 1103.
            Image imgCareer = dw.GetPicture("p_career");
            // The career list is drawn as a 740×100 picture.
            Assert.Equal(new Size(740, 100), imgCareer.Size);
            Assert.True(m_intDarkInFirstBox(imgCareer) > m_intDarkInEmptyBox());
            // The first-class picture is drawn with an empty first box.
            Assert.Equal(m_intDarkInEmptyBox(), m_intDarkInFirstBox(dw.GetPicture("p_infectionfirst")));
            Assert.NotNull(dw.GetPicture("p_infectionsecond"));
            // This class gets no "other" picture; class 48 in the next test does.
            Assert.Null(dw.GetPicture("p_infectionother"));
            // An unset date is left out.
            Assert.Equal("!", dw.Describe("t_illdate.text"));
        }

        [Fact]
        public void CardOfOtherClassDrawsOnlyTheChosenDisease()
        {
            // Class 48 with disease 1302 draws an "other" picture holding only the chosen disease.
            // Its first box is that disease, so it is ticked.
            DataWindowControl dw = m_dwCard(m_objCard(48, 1302, DateTime.Today.AddYears(-30)));
            Image imgOther = dw.GetPicture("p_infectionother");
            Assert.NotNull(imgOther);
            Assert.True(m_intDarkInFirstBox(imgOther) > m_intDarkInEmptyBox());
        }

        [Fact]
        public void CardAgeUnderOneYearTicksMonths()
        {
            // Two months old, so the age prints "2" with the month box ticked instead of the year
            // box.
            DataWindowControl dw = m_dwCard(m_objCard(46, 1103, DateTime.Today.AddMonths(-2)));
            Assert.Equal("2", dw.Describe("t_age.text"));
            Assert.Equal(s_strSelected, dw.Describe("t_month.filename"));
            Assert.Equal(s_strNotSelected, dw.Describe("t_year.filename"));
        }

        [Fact]
        public void StdSheetTicksProvinceAndSectionDigitsAndPrintsAgeByUnit()
        {
            DataWindowControl dw = new DataWindowControl();
            // With province value 24, the outer-province and outer-section boxes are ticked and
            // the current-province box is not. Age unit 3 puts the age 9 in t_day and leaves t_age
            // unset.
            clsCtl_ReportInitialization.m_mthReportInitial(ref dw, new clsSTDRecord_VO
            {
                m_strPATIENTNAME_VCHR = "李四", m_strPATIENTSEX = "女", m_intISPROVICEHERE_INT = 24,
                m_intREALAGEUNIT_INT = 3, m_intREALAGE_INT = 9, m_strILLDATE_DAT = new DateTime(2024, 1, 2),
                m_strEXAMINEDATE_DAT = new DateTime(2024, 1, 5), m_strREPORTDATE_DAT = new DateTime(2024, 1, 3)
            });
            Assert.Equal("p_cs_std", dw.DataWindowObject);
            Assert.Equal("李四", dw.Describe("t_name.text"));
            Assert.Equal(s_strSelected, dw.Describe("t_woman.filename"));
            Assert.Equal(s_strSelected, dw.Describe("t_outerprovince.filename"));
            Assert.Equal(s_strSelected, dw.Describe("t_outersection.filename"));
            Assert.Equal(s_strNotSelected, dw.Describe("t_currentprovince.filename"));
            Assert.Equal("9", dw.Describe("t_day.text"));
            Assert.Equal("2024年01月05日", dw.Describe("t_examinedate.text"));
            Assert.Equal("!", dw.Describe("t_age.text"));
        }

        [Fact]
        public void NeonatalTetanusSheetKeepsResearcherNameApartFromPost()
        {
            DataWindowControl dw = new DataWindowControl();
            // The researcher's name and post are separate fields and must land in separate texts.
            clsCtl_ReportInitialization.m_mthReportInitial(ref dw, new clsLockjaw_VO
            {
                m_strNT1HSICKCHILDNAME_VCHR = "小明", m_strNT1ESICKCHILDSEX_VHCR = "男",
                m_strNT4FRESEARCHNAME = "赵医生", m_strNT4GRESEARCHPOST_VCHR = "主治医师"
            });
            Assert.Equal("小明", dw.Describe("nt1hsickchildname.text"));
            Assert.Equal(s_strSelected, dw.Describe("nt1emale.filename"));
            Assert.Equal("赵医生", dw.Describe("nt4cresearchname.text"));
            Assert.Equal("主治医师", dw.Describe("nt4cresearchpost.text"));
        }

        [Fact]
        public void MeaslesSheetPrintsOptionNumbersAndLeavesEmptyDatesBlank()
        {
            DataWindowControl dw = new DataWindowControl();
            // Age unit 2 prints 7 in t_month and leaves t_age empty. The stored cough value 3
            // prints as "9". The report date prints as eight digits, and the unset fever date is
            // blank.
            clsCtl_ReportInitialization.m_mthReportInitial(ref dw, new clsDoubtMeaslesResearch_VO
            {
                m_strPATIENTNAME_VCHR = "张三", m_intREALAGEUNIT_INT = 2, m_intREALAGE_INT = 7, m_intISCOUGH_INT = 3,
                m_intHIGHRESULTHIVESSEC_INT = 1, m_intHIGHRESULTMEASLESSEC_INT = 2,
                m_strREPORTDATE_DAT = new DateTime(2024, 2, 3)
            });
            Assert.Equal("张三", dw.Describe("t_casename.text"));
            Assert.Equal("", dw.Describe("t_age.text"));
            Assert.Equal("7", dw.Describe("t_month.text"));
            Assert.Equal("9", dw.Describe("t_iscough.text"));
            Assert.Equal("1", dw.Describe("t_highresulthivessec1.text"));
            Assert.Equal("2", dw.Describe("t_highresultmeaslessec1.text"));
            Assert.Equal("20240203", dw.Describe("t_reportdate1.text"));
            Assert.Equal("", dw.Describe("t_feverdate.text"));
        }

        [Fact]
        public void StoredHepatitisCardPrintsFromThePrintScreen()
        {
            // The sheet is stored as its screen would store it, and printed from frmPrintSelected as the card screens open it.
            string strPatient = "PR" + DateTime.Now.Ticks % 1000000000, strDate = "2024-05-06 10:00:00";
            long lngSeq;
            clsServiceProxyFactory.Create<Inf_clsVirusHepatitisRecordServ>().m_lngSaveVirusRepord(null, new clsVirusHepatitisRecord_VO
            {
                m_strPatientID_chr = strPatient, m_strRecordDate_dat = strDate, m_intStatus_int = 1,
                m_strCasecode_chr = " H01 ", m_strPatientname_vchr = "钱六", m_strPatientSex = "女",
                m_intReportorGaniLevel_int = 3, m_datPatientBirthday_dat = new DateTime(1980, 1, 2)
            }, "0001", out lngSeq);
            clsInfectionRecord_VO objCard = m_objCard(1103, 110302, new DateTime(1980, 1, 2));
            objCard.m_strPatientID_chr = strPatient;
            objCard.m_strRecordDate_dat = strDate;
            // The timer closes any form whose title starts with 打印预览, so the print click returns.
            // Sex 女 and level 3 print as the circled numerals ② and ③.
            using (frmPrintSelected frm = new frmPrintSelected(objCard, false, 110302, 1))
            using (Timer objTimer = new Timer { Interval = 200 })
            {
                frm.Show();
                objTimer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("打印预览")).ToArray()) f.Close(); };
                objTimer.Start();
                ((Button)frm.Controls.Find("m_cmdPrint", true)[0]).PerformClick();
                Assert.Equal("H01", frm.m_dwView.Describe("t_casecode.text"));
                Assert.Equal("钱六", frm.m_dwView.Describe("t_patientname.text"));
                Assert.Equal("②", frm.m_dwView.Describe("t_sex.text"));
                Assert.Equal("③", frm.m_dwView.Describe("t_reportorganilevel.text"));
            }
            // Removes the bitmaps the print produced.
            for (int m = 1; m <= 5; m++)
                clsCtl_ReportInitialization.m_mthDelBitmap(m);
            // A card without its patient and record date opens an empty print screen.
            using (frmPrintSelected frm = new frmPrintSelected(null, true, 110302, 1))
                Assert.Null(frm._m_objRecord);
        }

        [Fact]
        public void HepatitisResearchSheetChoosesItsReport()
        {
            DataWindowControl dw = new DataWindowControl();
            clsCtl_ReportInitialization.m_mthReportInitial(ref dw, new clsVirusHepatitisResearch_VO
            {
                m_strCASECODE_CHR = "R01", m_strPATIENTNAME_VCHR = "孙七", m_strPatientSex_VCHR = "男", m_strPatientWorkType_VCHR = "其它"
            });
            Assert.Equal("p_cs_singlevirushepatitis", dw.DataWindowObject);
            // No nation stored; 其它 is the ninth occupation.
            DataRow dr = ((DataTable)typeof(DataWindowControl).GetField("m_dtbRows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dw)).Rows[0];
            Assert.Equal("⑨", dr["patientworktype"]);
            Assert.Equal(DBNull.Value, dr["t_17"]);
        }
    }
}
