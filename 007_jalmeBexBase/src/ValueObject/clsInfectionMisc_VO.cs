using System;

namespace jalmeBex.Ehr.ValueObject
{
    /// <summary>传染病病人信息 (patient with a confirmed infectious diagnosis) value object.</summary>
    [Serializable]
    public class clsInfectPatientInfo_VO
    {
        public string m_strPatientId;
        public string m_strDeseaseICD;
        public string m_strDeseaseDict;
        public string m_strPatientName;
        public string m_strSex;
        public DateTime m_dtmBirthday;
        public string m_strIdCard;
        public string m_strLinkPhone;
        public string m_strWorkPlace;
        public string m_strParentName;
        public string m_strProvince;
        public string m_strCity;
        public string m_strCounty;
        public string m_strTown;
        public string m_strVillage;
        public string m_strRoad;
        public string m_strPatientCardId;
        public string m_strInPatientId;
    }

    /// <summary>传染病附卡配置 (supplementary sheet configured for an infection) value object.</summary>
    [Serializable]
    public class clsInfectionConfig_VO
    {
        public string m_stroperaname_vchr;
        public string m_strnamespace_vchr;
        public string m_strdllname_vchr;
    }

    /// <summary>否定确诊记录 (diagnosis ruled out, no card filed) value object.</summary>
    [Serializable]
    public class clsNotInfection_VO
    {
        public string m_strPatientID;
        public DateTime m_dtmRecordDate;
        public string m_strReportDoctor;
        public int m_intInfectionID;
        public string m_strDiagnoses;
        public int m_intStatus;
    }

    /// <summary>传染病别名 (infection alias) value object; one type for both the community dictionary and the infection screens.</summary>
    [Serializable]
    public class clsInfectionAlias_VO
    {
        public long m_lngInfectionID;
        public string m_strInfectionAlias;
        public string m_strInfectionName;
        public string m_strAliasType;
    }

    /// <summary>诊断ICD对应的传染病 (infection matched by a diagnosis ICD code) value object.</summary>
    [Serializable]
    public class clsInfectionICD_VO
    {
        public string m_strICDCode_vchr;
        public long m_lngInfectiondesease_int;
        public string m_strDeseaseType_chr;
    }

    /// <summary>症状监测上传数据 (symptom upload payload); no member is used.</summary>
    [Serializable]
    public class clsDiseinfoUpload_Vo
    {
    }

    /// <summary>传染病简要信息; no member is used.</summary>
    [Serializable]
    public class clsInfectionMin_VO
    {
    }

    /// <summary>病例分类二 (m_intIllType2_int: 1 急性, 2 慢性).</summary>
    public enum IllType02
    {
        CaseType_02 = 2
    }
}
