/*
 * Holds static settings for symptom reporting. The upload address and app id come from appSettings
 * when present, otherwise from built-in defaults, and the other values are fixed.
 * DiseinfoUploadProvider reads Url again on every call.
 */
using System.Windows.Forms;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class DiseinfoParameters
    {
        public static string Url { get; set; } = System.Configuration.ConfigurationManager.AppSettings["DiseinfoUploadUrl"] ?? @"http://203.0.113.16:8091/postReport/saveSymptom";

        public static string appId { get; set; } = System.Configuration.ConfigurationManager.AppSettings["DiseinfoUploadAppId"] ?? @"<app-id>";

        public static string userAccount { get; set; } = "370105044";

        public static string orgName { get; set; } = "示范诊疗中心";

        public static string orgCode { get; set; } = "370105044";


    }
}
