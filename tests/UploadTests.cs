// Upload to the regional reporting platform: the providers against the platform stand-in (stubs/Platform),
// started here on the port that tests/App.config names.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using jalmeBex.Base.Global.Info;
using jalmeBex.Ehr.InfectionDiseases.Gui;
using jalmeBex.Ehr.ValueObject;
using Platform;
using Xunit;

namespace Program.Tests
{
    public class UploadTests : IDisposable
    {
        private readonly string m_strOutFile = Path.GetTempFileName();
        private readonly PlatformServer m_objPlatform;

        public UploadTests()
        {
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
            Uri url = new Uri(InfetionParameters.Url);
            Assert.Equal("127.0.0.1", url.Host);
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

        private static clsInfectionRecord_VO m_objQuery(clsDcl_InfectionManage p_objSvc, long p_lngSeqId)
        {
            clsInfectionRecord_VO[] arr;
            p_objSvc.m_lngGetInfectionRecordByDat(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), DateTime.Today.ToString("yyyy-MM-dd 23:59:59"), "", "", "", "", null, out arr);
            return arr.Single(p => p.m_lngSeqId_int == p_lngSeqId);
        }

        [Fact]
        public void CardAcceptedThenMarkedUploaded()
        {
            clsInfectionRecord_VO card = m_objCard("上传测试", "天桥区", "北坦街道");
            long seqId;
            Assert.Equal(1, new clsDcl_InfectionRecord().m_lngSaveReport(card, out seqId));
            clsDcl_InfectionManage svc = new clsDcl_InfectionManage();
            Assert.Equal("0", m_objQuery(svc, seqId).m_strUploadInt);

            InfectionUploadResponse res = new InfectionUploadProvider().Execute(InfectionConvert.Convert(m_objQuery(svc, seqId)));
            Assert.True(res.success, res.msg);
            Assert.Equal(1, svc.m_lngUploadedStatus(seqId.ToString(), "1"));
            Assert.Equal("1", m_objQuery(svc, seqId).m_strUploadInt);
            Assert.Contains("\"name\":\"上传测试\"", File.ReadAllText(m_strOutFile));
        }

        [Fact]
        public void ConvertAppliesLocalCodes()
        {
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
            Assert.Equal("", vo.deadDate);

            card = m_objCard("外地", "历下区", "解放路街道");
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
            Assert.True(res.success, res.message);
            Assert.Contains("\"patientName\":\"李四\"", File.ReadAllText(m_strOutFile));

            vo.visitDate = null;
            res = new DiseinfoUploadProvider().Execute(vo);
            Assert.False(res.success);
            Assert.NotEmpty(res.message);
        }
    }
}
