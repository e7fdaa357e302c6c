namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 症状上报返回 (answer of the symptom address; its JSON keys are success and message)
    /// </summary>
    public class DiseinfoUploadResponse
    {
        public bool success { get; set; }

        public string message { get; set; }
    }
}
