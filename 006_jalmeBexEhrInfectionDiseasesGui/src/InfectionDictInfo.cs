/*
 * Holds one dictionary entry as a code paired with its name.
 */
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 字典项：编码与名称
    /// </summary>
    public class InfectionDictInfo
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
