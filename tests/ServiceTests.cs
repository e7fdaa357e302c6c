// Services against PostgreSQL (008 db/setup.sh must have loaded schema and seed), reached the way the
// screens reach them: the clsDcl_ domain classes and clsServiceProxyFactory.
using System;
using System.Data;
using System.Linq;
using jalmeBex.Base.Global.Info;
using jalmeBex.CommunitySystem;
using jalmeBex.CommunitySystemVO;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using jalmeBex.Ehr.ValueObject;
using Xunit;

namespace Program.Tests
{
    public class ServiceTests
    {
        private readonly string m_strPatientId = "ST" + DateTime.Now.Ticks % 1000000000000;

        public ServiceTests()
        {
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
        }

        private clsInfectionRecord_VO m_objCard(DateTime p_dtmRecord)
        {
            return new clsInfectionRecord_VO
            {
                m_strPatientID_chr = m_strPatientId,
                m_strRecordDate_dat = p_dtmRecord.ToString("yyyy年MM月dd日 HH时mm分ss秒"),
                m_strPatientName_vchr = "测试病人",
                m_strPatientSex = "女",
                m_dtmBirthday_dat = new DateTime(1990, 3, 4),
                m_intInfectionType_int = 46,
                m_intInfectioncontent_int = 1103,
                m_intInfectionNode_int = 110302,
                m_intIllType1_int = 2,
                m_intReportType_int = 1,
                m_intPatientCareer_int = "12",
            };
        }

        [Fact]
        public void UnreportedListShowsInfectiousDiagnosisUntilCardIsSaved()
        {
            Db.Query("INSERT INTO bse_patient (patientid_chr, patientname_vchr, sex_chr, birth_dat) VALUES (@p0, '测试病人', '女', '1990-03-04')", m_strPatientId);
            Db.Query("INSERT INTO emr_diagnosis (patientid_chr, icdcode_vchr, doctorid_chr, hospitalid_chr) VALUES (@p0, 'B16.901', '1001', '0001'), (@p0, 'J06.900', '1001', '0001')", m_strPatientId);
            clsDcl_UnReportInfection objDcl = new clsDcl_UnReportInfection();

            DataTable dt;
            Assert.Equal(1, objDcl.m_lngGetUnReportInfection(out dt));
            DataRow[] rows = dt.Select("patientid_chr = '" + m_strPatientId + "'");
            Assert.Single(rows);
            Assert.Equal(110302L, Convert.ToInt64(rows[0]["infectionid_int"]));
            Assert.Equal("乙型肝炎", rows[0]["infectionname"]);
            Assert.Equal("张伟", rows[0]["reportdoctor"]);
            Assert.IsType<DateTime>(rows[0]["recorddate_dat"]);

            long lngSeq;
            Assert.Equal(1, new clsDcl_InfectionRecord().m_lngSaveReport(m_objCard(DateTime.Now), out lngSeq));
            objDcl.m_lngGetUnReportInfection("1001", out dt);
            Assert.Empty(dt.Select("patientid_chr = '" + m_strPatientId + "'"));
        }

        [Fact]
        public void SavedCardReadsBackByPatientAndDate()
        {
            DateTime dtmRecord = DateTime.Now.AddMinutes(-5);
            clsInfectionRecord_VO objCard = m_objCard(dtmRecord);
            long lngSeq;
            Assert.Equal(1, new clsDcl_InfectionRecord().m_lngSaveReport(objCard, out lngSeq));
            Assert.True(lngSeq > 0);

            clsInfectionRecord_VO objRead;
            Assert.Equal(1, new clsDcl_PrintSelected().m_lngGetInfectionRecord(m_strPatientId, dtmRecord.ToString(), 1, out objRead));
            Assert.Equal(lngSeq, objRead.m_lngSeqId_int);
            Assert.Equal(dtmRecord.ToString("yyyy-MM-dd HH:mm:ss"), objRead.m_strRecordDate_dat);
            Assert.Equal("乙型肝炎", objRead.m_strInfectionNode);
            Assert.Equal("病毒性肝炎", objRead.m_strInfectioncontent);
            Assert.Equal(new DateTime(1990, 3, 4), objRead.m_dtmBirthday_dat);
            Assert.Equal(DateTime.MinValue, objRead.m_dtmDieDate_dat);
            Assert.Equal("0", objRead.m_strUploadInt);
        }

        [Fact]
        public void UploadQueryFindsCardsInDateRangeAndMarksUploaded()
        {
            DateTime dtmDay = new DateTime(2001, 1, 1).AddDays(DateTime.Now.Ticks % 3000);
            long lngSeq;
            new clsDcl_InfectionRecord().m_lngSaveReport(m_objCard(dtmDay.AddHours(23).AddMinutes(59)), out lngSeq);
            new clsDcl_InfectionRecord().m_lngSaveReport(m_objCard(dtmDay.AddDays(1)), out lngSeq);
            clsDcl_InfectionManage objDcl = new clsDcl_InfectionManage();

            clsInfectionRecord_VO[] arr;
            Assert.Equal(1, objDcl.m_lngGetInfectionRecordByDat(dtmDay.ToString("yyyy-MM-dd 00:00:00"), dtmDay.ToString("yyyy-MM-dd 23:59:59"), "", "", "", "", null, out arr));
            clsInfectionRecord_VO objCard = arr.Single(x => x.m_strPatientID_chr == m_strPatientId);
            Assert.Equal("0", objCard.m_strUploadInt);

            Assert.Equal(1, objDcl.m_lngUploadedStatus(objCard.m_lngSeqId_int.ToString(), "1"));
            objDcl.m_lngGetInfectionRecordByDat(dtmDay.ToString("yyyy-MM-dd 00:00:00"), dtmDay.ToString("yyyy-MM-dd 23:59:59"), "", "", "", "", null, out arr);
            Assert.Equal("1", arr.Single(x => x.m_strPatientID_chr == m_strPatientId).m_strUploadInt);
        }

        [Fact]
        public void CommunityDictTreeShowsSavedChild()
        {
            clsDcl_CommunityDict objDcl = new clsDcl_CommunityDict();
            clsCommunityDict_VO[] arrRoots;
            Assert.Equal(1, objDcl.m_lngGetMainDict(out arrRoots));
            Assert.Contains(arrRoots, x => x.m_intCommunityDictSeq == 201);

            string strCode = "T" + DateTime.Now.Ticks % 100000000;
            clsCommunityDict_VO objNew = new clsCommunityDict_VO { m_intCommunityDictKind = 201, m_strCommunityDictName = "测试病种", m_strCommunityDictCode = strCode };
            Assert.Equal(1, objDcl.m_lngSaveDict(objNew, out objNew.m_intCommunityDictSeq));

            clsCommunityDict_VO[] arrKind;
            Assert.Equal(1, objDcl.m_lngGetSelectDictSet(201, out arrKind));
            Assert.Contains(arrKind, x => x.m_intCommunityDictSeq == objNew.m_intCommunityDictSeq && x.m_intCommunityDictKind == 201 && x.m_strCommunityDictCode == strCode);
            bool blnExist;
            objDcl.m_lngDictCodeIsExist(strCode, out blnExist);
            Assert.True(blnExist);

            Assert.Equal(1, objDcl.m_lngDelDict(objNew.m_intCommunityDictSeq));
            objDcl.m_lngGetSelectDictSet(201, out arrKind);
            Assert.DoesNotContain(arrKind, x => x.m_intCommunityDictSeq == objNew.m_intCommunityDictSeq);
        }
    }
}
