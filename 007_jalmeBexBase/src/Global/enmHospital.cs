namespace jalmeBex.Base.Global.Data
{
    /// <summary>
    /// 医院
    /// </summary>
    public enum enmHospital
    {
        /// <summary>
        /// 通用
        /// </summary>
        Default = 0,
        病历超_lanrotra = 1
    }
}
