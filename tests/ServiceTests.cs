// Services against PostgreSQL (008 db/setup.sh must have loaded schema and seed), reached the way the
// screens reach them: the clsDcl_ domain classes and clsServiceProxyFactory.
using System;
using jalmeBex.Base.Global.Info;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using jalmeBex.Ehr.ValueObject;
using Xunit;

namespace Program.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// The patient id is "ST" plus the last twelve digits of the current tick count, so each
        /// test instance saves and queries rows under an id that earlier runs are unlikely to have
        /// used.
        /// </summary>
        private readonly string m_strPatientId = "ST" + DateTime.Now.Ticks % 1000000000000;

        public ServiceTests()
        {
            // The hospital id is static global state that the domain classes read, so it is set
            // before any of them is created.
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
        }

        /// <summary>
        /// The record date is written in the "年月日 时分秒" form, but the read-back test expects
        /// "yyyy-MM-dd HH:mm:ss", so the save path has to turn one form into the other.
        /// </summary>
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
        public void SavedCardReadsBackByPatientAndDate()
        {
            DateTime dtmRecord = DateTime.Now.AddMinutes(-5);
            clsInfectionRecord_VO objCard = m_objCard(dtmRecord);
            long lngSeq;
            // A return value of 1 means success, and the new row's sequence id comes back through
            // the out parameter.
            Assert.Equal(1, new clsDcl_InfectionRecord().m_lngSaveReport(objCard, out lngSeq));
            Assert.True(lngSeq > 0);

            clsInfectionRecord_VO objRead;
            // The date is passed through the default DateTime.ToString() of the current culture,
            // not through either of the card's two formats.
            Assert.Equal(1, new clsDcl_PrintSelected().m_lngGetInfectionRecord(m_strPatientId, dtmRecord.ToString(), 1, out objRead));
            Assert.Equal(lngSeq, objRead.m_lngSeqId_int);
            // Both sides are formatted to whole seconds, so the sub-second ticks of dtmRecord are
            // left out of the comparison.
            Assert.Equal(dtmRecord.ToString("yyyy-MM-dd HH:mm:ss"), objRead.m_strRecordDate_dat);
            // The saved card holds only the node and content codes, so the read-back has to
            // resolve them to these names.
            Assert.Equal("乙型肝炎", objRead.m_strInfectionNode);
            Assert.Equal("病毒性肝炎", objRead.m_strInfectioncontent);
            Assert.Equal(new DateTime(1990, 3, 4), objRead.m_dtmBirthday_dat);
            // No death date was set, and DateTime.MinValue is what comes back for it.
            Assert.Equal(DateTime.MinValue, objRead.m_dtmDieDate_dat);
            // A fresh card reads back "0", while UploadTests expects "1" after an upload.
            Assert.Equal("0", objRead.m_strUploadInt);
        }
    }
}
