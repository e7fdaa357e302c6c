/*
 * Holds the infection upload settings. The address and key come from appSettings when present,
 * otherwise from built-in defaults, and the region and department values are fixed.
 * InfectionUploadProvider copies Url, region, department and key into its request when it is
 * constructed. InfectionConvert reads the region values on each conversion.
 */
using System.Windows.Forms;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class InfetionParameters
    {
        public static string Url { get; set; } = System.Configuration.ConfigurationManager.AppSettings["InfectionUploadUrl"] ?? @"http://203.0.113.118:9102/api/exchange/infection/uploadInfection";

        public static string reportRegion { get; set; } = "370105000";

        public static string reportRegionValue { get; set; } = "天桥区";

        public static string reportDept { get; set; } = "370105044";

        public static string secretKey { get; set; } = System.Configuration.ConfigurationManager.AppSettings["InfectionUploadSecretKey"] ?? "<secret-key>";
    }
}
