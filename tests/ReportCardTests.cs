// Report cards end to end: the screens set as a user would and driven through their buttons, against the
// services and PostgreSQL. A timer answers message boxes (OK / Yes): a modal box would hang under Xvfb.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalmeBex.Base.Global.Info;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using jalmeBex.Ehr.ValueObject;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Each test gets its own instance, and m_strId is the patient id that every insert and query
    /// here filters on.
    /// </summary>
    public class ReportCardTests
    {
        /// <summary>
        /// "RC" plus ticks modulo 10^14, so ids differ between tests and runs.
        /// </summary>
        private readonly string m_strId = "RC" + DateTime.Now.Ticks % 100000000000000;

        public ReportCardTests()
        {
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
        }

        /// <summary>病人与登录员工确诊的流行性腮腺炎(B26 → 1202)</summary>
        private clsInfectPatientInfo_VO m_objAddPatient(string p_strName)
        {
            // The diagnosis comes from doctor 1001 in hospital 0001. The returned VO carries the
            // same ICD and dictionary id 1202, so the card opens preset to that disease.
            Db.Query("INSERT INTO bse_patient (patientid_chr, patientname_vchr, sex_chr) VALUES (@p0, @p1, '男')", m_strId, p_strName);
            Db.Query("INSERT INTO emr_diagnosis (patientid_chr, icdcode_vchr, doctorid_chr, hospitalid_chr) VALUES (@p0, 'B26.900', '1001', '0001')", m_strId);
            return new clsInfectPatientInfo_VO { m_strPatientId = m_strId, m_strDeseaseICD = "B26.900", m_strDeseaseDict = "1202" };
        }

        /// <summary>
        /// Runs an action that may show modal message boxes. Every 100 ms, forms whose type name
        /// contains MessageBox get their accept button clicked, or are closed, so p_act can return.
        /// Unlike the dictionary tests, the texts are not recorded.
        /// </summary>
        internal static void m_mthAnswering(Action p_act)
        {
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToArray())
                    {
                        if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
                    }
                };
                t.Start();
                p_act();
            }
        }

        private static T m_objField<T>(object p_obj, string p_strName)
        {
            return (T)p_obj.GetType().GetField(p_strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p_obj);
        }

        /// <summary>
        /// Career index 1 is set because index 0 leaves career empty, and such a card is refused
        /// (CardWithoutCareerIsNotSaved).
        /// </summary>
        private static frmInfectionRecord m_frmCard(clsInfectPatientInfo_VO p_objPatient, string p_strName)
        {
            frmInfectionRecord frm = new frmInfectionRecord(p_objPatient);
            frm.Show();
            frm.m_txtPatientName.Text = p_strName;
            frm.m_cboCareer.SelectedIndex = 1;
            return frm;
        }

        /// <summary>
        /// Builds a fresh unreported list and reports whether any row belongs to this patient.
        /// </summary>
        private bool m_blnUnreported()
        {
            using (frmUnReportInfection frm = new frmUnReportInfection(true))
                return ((DataTable)frm.m_dgvInfRecords.DataSource).Select("patientid_chr = '" + m_strId + "'").Length > 0;
        }

        [Fact]
        public void FiledCardTakesPatientOffUnreportedList()
        {
            clsInfectPatientInfo_VO objPatient = m_objAddPatient("未报病人");
            // The diagnosis alone puts the patient on the list.
            Assert.True(m_blnUnreported());

            frmInfectionRecord frm = m_frmCard(objPatient, "未报病人");
            Assert.Equal("丙类传染病", frm.m_cboInfectionType.Text);
            Assert.Equal("流行性腮腺炎", frm.m_cboInfectionContent.Text);
            // Save, then Commit. Afterwards the record's commitseqid equals its seqid, the ICD is
            // stored, and the patient is off the list.
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            m_mthAnswering(() => frm.m_cmdCommit.PerformClick());
            Assert.True(frm.m_blnIsCommited);

            DataRow dr = Db.Query("SELECT seqid_int, commitseqid_int, infectionicd_vchr FROM inf_record WHERE patientid_chr = @p0", m_strId).Rows.Cast<DataRow>().Single();
            Assert.Equal(dr["seqid_int"], dr["commitseqid_int"]);
            Assert.Equal("B26.900", dr["infectionicd_vchr"]);
            Assert.False(m_blnUnreported());
        }

        [Fact]
        public void ReportOnUnreportedPatientOpensCardFilledFromPatient()
        {
            Db.Query(@"INSERT INTO bse_patient (patientid_chr, patientname_vchr, sex_chr, birth_dat, linkphone_vchr, provice_vchr, city_vchr, county_vchr)
                       VALUES (@p0, '周明', '男', '1975-08-01', '13800001111', '山东省', '济南市', '历下区')", m_strId);
            Db.Query("INSERT INTO emr_diagnosis (patientid_chr, icdcode_vchr, doctorid_chr, hospitalid_chr) VALUES (@p0, 'B26.900', '1001', '0001')", m_strId);
            string[] strShownArr = null;
            using (frmUnReportInfection frm = new frmUnReportInfection(true))
            using (Timer t = new Timer { Interval = 100 })
            {
                frm.Show();
                // The timer waits for the card screen the Report button opens, copies what it
                // shows, and closes it so PerformClick returns. If no card ever opens, strShownArr
                // stays null and the assertion fails.
                t.Tick += (s, e) =>
                {
                    frmInfectionRecord frmCard = Application.OpenForms.OfType<frmInfectionRecord>().FirstOrDefault();
                    if (frmCard == null) return;
                    strShownArr = new[] { frmCard.m_txtPatientName.Text, frmCard.m_rdoMale.Checked.ToString(), frmCard.m_dtpBirthday.Text,
                        frmCard.m_txtLinkPhone.Text, frmCard.m_cboProvince.Text, frmCard.m_cboCounty.Text };
                    frmCard.Close();
                };
                t.Start();
                frm.m_dgvInfRecords.ClearSelection();
                // Selecting only this patient's row makes Report act on it.
                frm.m_dgvInfRecords.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["patientid_chr"].ToString() == m_strId).Selected = true;
                frm.toolStrip1.Items["tlsReport"].PerformClick();
            }
            // The picker shows the birthday in 年月日 form, and the male radio is checked. The city
            // is not compared.
            Assert.Equal(new[] { "周明", "True", "1975年08月01日", "13800001111", "山东省", "历下区" }, strShownArr);
        }

        [Fact]
        public void CardSavedTwiceThenModifiedIsOneCardWithLastValues()
        {
            // Two saves and a modify must leave one row, since Single fails on a second. The name
            // comes from the second save, the phone from the modify, and the disease 1202 from the
            // dictionary id.
            frmInfectionRecord frm = m_frmCard(new clsInfectPatientInfo_VO { m_strPatientId = m_strId, m_strDeseaseDict = "1202" }, "第一次");
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            frm.m_txtPatientName.Text = "第二次";
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            frm.m_txtLinkPhone.Text = "13900000000";
            m_mthAnswering(() => frm.m_cmdModify.PerformClick());
            frm.Close();

            DataRow dr = Db.Query("SELECT patientname_vchr, patientlinkphone_vchr, infectioncontent_int FROM inf_record WHERE patientid_chr = @p0", m_strId).Rows.Cast<DataRow>().Single();
            Assert.Equal("第二次", dr["patientname_vchr"]);
            Assert.Equal("13900000000", dr["patientlinkphone_vchr"]);
            Assert.Equal(1202, dr["infectioncontent_int"]);
        }

        [Fact]
        public void CardWithoutCareerIsNotSaved()
        {
            frmInfectionRecord frm = m_frmCard(new clsInfectPatientInfo_VO { m_strPatientId = m_strId, m_strDeseaseDict = "1202" }, "无人群分类");
            // Index 0 leaves career unset, so Save is refused after its box is answered, and no
            // row exists.
            frm.m_cboCareer.SelectedIndex = 0;
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            frm.Close();
            Assert.Empty(Db.Query("SELECT 1 FROM inf_record WHERE patientid_chr = @p0", m_strId).Rows);
        }

        [Fact]
        public void AuditKeepsCardNumbersCorrectionLinkAndUploadMark()
        {
            frmInfectionRecord frm = m_frmCard(new clsInfectPatientInfo_VO { m_strPatientId = m_strId, m_strDeseaseDict = "1202",
                m_strPatientCardId = "MZ2001", m_strInPatientId = "ZY2001" }, "审核病人");
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            // After saving, the correction link, date and upload mark are set directly in the
            // database. Both audit clicks must keep them and set reporthaschecked to 1.
            Db.Query("UPDATE inf_record SET correctreportid_int = 7, correctdate_dat = current_date, upload_int = '1' WHERE patientid_chr = @p0", m_strId);
            m_mthAnswering(() => frm.m_cmdAudit.PerformClick());
            m_mthAnswering(() => frm.m_cmdAudit.PerformClick()); // 确认审核
            frm.Close();
            DataRow dr = Db.Query(@"SELECT patientcardid_chr, inpatientid_chr, correctreportid_int, correctdate_dat, upload_int, reporthaschecked_int
                                    FROM inf_record WHERE patientid_chr = @p0", m_strId).Rows.Cast<DataRow>().Single();
            // The order follows the SELECT columns. correctreportid reads back as a long, so 7L.
            Assert.Equal(new object[] { "MZ2001", "ZY2001", 7L, DateTime.Today, "1", 1 }, dr.ItemArray);
        }

        [Fact]
        public void CardOpenedOnSuspectedCardIsSavedAsItsCorrection()
        {
            frmInfectionRecord frm = m_frmCard(m_objAddPatient("疑似病人"), "疑似病人");
            frm.m_cboIllType1.SelectedIndex = 1; // 疑似病例
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            frm.Close();
            // opened as the unreported list opens it
            clsInfectionRecord_VO objDoubt;
            // Loads the suspected card as the unreported list does. Opened with it, the card has
            // the correction radio checked.
            new clsDcl_UnReportInfection().m_lngGetDoubtRecord(m_strId, 1202, out objDoubt);
            frm = new frmInfectionRecord(objDoubt, "1202");
            frm.Show();
            Assert.True(frm.m_rdoReportCorrect.Checked);
            Assert.Equal("疑似病人", frm.m_txtPatientName.Text);
            frm.m_cboIllType1.SelectedIndex = 3; // 实验室确诊病例
            // Saving with index 3 adds a second row with report type 2 and ill type 3. The
            // suspected row's correctreportid points to the new row.
            m_mthAnswering(() => frm.m_cmdSave.PerformClick());
            Assert.False(frm.m_blnIsCorrent);
            frm.Close();

            DataRow[] rows = Db.Query("SELECT seqid_int, reporttype_int, illtype1_int, correctreportid_int FROM inf_record WHERE patientid_chr = @p0 ORDER BY seqid_int", m_strId).Select();
            Assert.Equal(2, rows.Length);
            Assert.Equal(objDoubt.m_lngSeqId_int, rows[0]["seqid_int"]);
            Assert.Equal(rows[1]["seqid_int"], rows[0]["correctreportid_int"]);
            Assert.Equal(new object[] { 2, 3 }, new[] { rows[1]["reporttype_int"], rows[1]["illtype1_int"] });
        }

        [Fact]
        public void NotInfectionTakesPatientOffUnreportedList()
        {
            frmInfectionRecord frm = m_frmCard(m_objAddPatient("否定病人"), "否定病人");
            // The not-infection button closes with Yes and takes the patient off the list without
            // writing any inf_record row.
            m_mthAnswering(() => frm.m_cmdNotInfection.PerformClick());
            Assert.Equal(DialogResult.Yes, frm.DialogResult);
            Assert.False(m_blnUnreported());
            Assert.Empty(Db.Query("SELECT 1 FROM inf_record WHERE patientid_chr = @p0", m_strId).Rows);
        }

        [Fact]
        public void ManageQueryByDateAndDeptShowsCardsInRangeAndCorrectLinksThem()
        {
            // Picks a day somewhere in the roughly eight years after 2001-01-01 from the clock, so
            // runs rarely share it. Card 0 has type 1; the others have type 2.
            DateTime dtmDay = new DateTime(2001, 1, 1).AddDays(DateTime.Now.Ticks % 3000);
            string strName = "管" + m_strId;
            clsDcl_InfectionRecord objDcl = new clsDcl_InfectionRecord();
            long[] lngSeqArr = new long[3];
            for (int i = 0; i < 3; i++)
            {
                clsInfectionRecord_VO vo = new clsInfectionRecord_VO
                {
                    m_strPatientID_chr = m_strId, m_strPatientName_vchr = strName, m_intInfectioncontent_int = 1202,
                    m_strRecordDate_dat = dtmDay.AddHours(10 + i * 7).ToString("yyyy-MM-dd HH:mm:ss"), // 10:00, 17:00, next day 00:00
                    m_intIllType1_int = i == 0 ? 1 : 2, m_intReportType_int = i == 0 ? 1 : 2, m_dtmReportdate_dat = dtmDay,
                };
                objDcl.m_lngSaveReport(vo, out lngSeqArr[i]);
            }

            frmInfectionManage frm = new frmInfectionManage();
            frm.Show();
            frm.m_chkDate.Checked = true;
            frm.m_dtpStartDate.Value = dtmDay;
            frm.m_dtpEndDate.Value = dtmDay;
            frm.m_chkName.Checked = true;
            frm.m_txtName.Text = strName;
            frm.m_chkDept.Checked = true;
            frm.m_txtDept.Text = "感染科"; // the signed-in doctor's department
            // One-day range with name and department filters. The third card falls on the next day
            // and is left out, and the two in range are listed newest first. The department is in
            // column 5.
            frm.tlsQuery.PerformClick();
            Assert.Equal(new[] { lngSeqArr[1], lngSeqArr[0] }, frm.m_lstView.Items.Cast<ListViewItem>().Select(x => ((clsInfectionRecord_VO)x.Tag).m_lngSeqId_int));
            Assert.Equal("感染科", frm.m_lstView.Items[0].SubItems[5].Text);

            foreach (ListViewItem item in frm.m_lstView.Items) item.Selected = true;
            // Correct, run with both cards selected, links card 0 to card 1 and sets its
            // correction date to the cards' day.
            m_mthAnswering(() => frm.tlsCorrect.PerformClick());
            frm.Close();
            DataRow dr = Db.Query("SELECT correctreportid_int, correctdate_dat FROM inf_record WHERE seqid_int = @p0", lngSeqArr[0]).Rows[0];
            Assert.Equal(lngSeqArr[1], dr["correctreportid_int"]);
            Assert.Equal(dtmDay, dr["correctdate_dat"]);
        }

        [Fact]
        public void ReportedCardsScreenShowsSignedInDoctorsCardsAndFiltersByName()
        {
            string strName = "已报" + m_strId;
            frmInfectionRecord frmCard = m_frmCard(new clsInfectPatientInfo_VO { m_strPatientId = m_strId, m_strDeseaseDict = "1202" }, strName);
            m_mthAnswering(() => frmCard.m_cmdSave.PerformClick());
            frmCard.Close();

            // as the start opens 已上报报告卡
            DataTable dtb;
            clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>().m_lngGetInfectionRecordsByEmployeeId(null, clsGlobalValueTool.m_strEmpID, 0, "0001", out dtb);
            frmShowInfectionRecord frm = new frmShowInfectionRecord(dtb);
            frm.Show();
            // The title ends with the signed-in employee's name.
            Assert.EndsWith("张伟", frm.Text);
            m_objField<CheckBox>(frm, "m_chkName").Checked = true;
            // The name filter uses the id, which is part of strName. Single fails unless exactly
            // one row remains; illid holds the dictionary id as text.
            m_objField<TextBox>(frm, "m_txtName").Text = m_strId;
            m_objField<Button>(frm, "cmdQuery").PerformClick();
            DataRowView row = frm.m_dtbInfectionRecords.DefaultView.Cast<DataRowView>().Single();
            Assert.Equal(strName, row["patientname"]);
            Assert.Equal("流行性腮腺炎", row["illname"]);
            Assert.Equal("1202", row["illid"]);
            frm.Close();
        }

        [Fact]
        public void DiseaseIsFoundByDictionaryIdAndByTypedName()
        {
            // Dictionary id 110302 sets all three combos: class, disease and node.
            frmInfectionRecord frm = m_frmCard(new clsInfectPatientInfo_VO { m_strPatientId = m_strId, m_strDeseaseDict = "110302" }, "字典");
            Assert.Equal(new[] { "乙类传染病", "病毒性肝炎", "乙型肝炎" }, new[] { frm.m_cboInfectionType.Text, frm.m_cboInfectionContent.Text, frm.m_cboInfectionNode.Text });

            // With no selection and only the typed name, m_mthGetVOFromView still resolves the
            // disease to 1202.
            frm.m_cboInfectionContent.SelectedIndex = -1;
            frm.m_cboInfectionContent.Text = "流行性腮腺炎";
            clsInfectionRecord_VO vo;
            frm.m_mthGetVOFromView(out vo);
            Assert.Equal(1202, vo.m_intInfectioncontent_int);
            Assert.Equal("流行性腮腺炎", vo.m_strInfectioncontent);
            frm.Close();
        }

        [Fact]
        public void UnreportedListFiltersByNameAndDiagnosisDate()
        {
            string strName = "筛" + m_strId;
            m_objAddPatient(strName);
            using (frmUnReportInfection frm = new frmUnReportInfection(true))
            {
                frm.Show();
                frm.m_chkName.Checked = true;
                // Substring(2) drops the first two characters, so the filter matches part of the
                // name.
                frm.m_txtName.Text = strName.Substring(2);
                frm.m_chkDate.Checked = true;
                // dv is taken once, so the checks below rely on each query refilling the same
                // table.
                DataView dv = ((DataTable)frm.m_dgvInfRecords.DataSource).DefaultView;
                foreach (int intDays in new[] { 0, -1 })
                {
                    // The diagnosis was made today, so a today-only range finds the patient and a
                    // yesterday-only range finds nobody.
                    frm.m_dtpStartDate.Text = frm.m_dtpEndDate.Text = DateTime.Today.AddDays(intDays).ToString("yyyy年MM月dd日");
                    frm.toolStrip1.Items["tlsQuery"].PerformClick();
                    Assert.Equal(intDays == 0 ? new[] { m_strId } : new string[0], dv.Cast<DataRowView>().Select(r => r["patientid_chr"].ToString()));
                }
            }
        }
    }
}
