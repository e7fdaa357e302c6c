namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 症状上报数据 (the JSON body of DiseinfoParameters.Url). It is the same payload as
    /// jalmeBex.Ehr.ValueObject.clsDiseinfoUpload_Vo, which the services take (m_lngSaveDiseinfo),
    /// so it derives from it and holds the wire fields.
    /// </summary>
    public class DiseinfoUpload_Vo : jalmeBex.Ehr.ValueObject.clsDiseinfoUpload_Vo
    {
        public string appId { get; set; }

        public string userAccount { get; set; }

        public string orgCode { get; set; }

        public string orgName { get; set; }

        /// <summary>病历id</summary>
        public string emrId { get; set; }

        public string patientName { get; set; }

        public string sexCode { get; set; }

        public string birthday { get; set; }

        public string symptomCode { get; set; }

        public string symptomName { get; set; }

        public string diagnosisCode { get; set; }

        public string diagnosisName { get; set; }

        public string visitDate { get; set; }

        public string doctorName { get; set; }
    }
}
