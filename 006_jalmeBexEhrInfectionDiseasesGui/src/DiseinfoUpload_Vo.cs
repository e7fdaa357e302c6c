namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 症状上报数据: the same payload as jalmeBex.Ehr.ValueObject.clsDiseinfoUpload_Vo, which the
    /// services store (m_lngSaveDiseinfo) and which holds the wire fields.
    /// </summary>
    public class DiseinfoUpload_Vo : jalmeBex.Ehr.ValueObject.clsDiseinfoUpload_Vo
    {
    }
}
