/*
 * Receives the upload reply. Its fields are matched to JSON keys by property name.
 */
using Newtonsoft.Json;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class InfectionUploadResponse
    {
        public bool success { get; set; }

        public string code { get; set; }

        public string msg { get; set; }

        public object data { get; set; }
    }
}
