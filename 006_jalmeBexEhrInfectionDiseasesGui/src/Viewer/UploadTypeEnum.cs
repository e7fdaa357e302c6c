/*
 * Two upload kinds, with default values Infection = 0 and Diseinfo = 1.
 */
namespace jalmeBex.Ehr.InfectionDiseases.Gui.Viewer
{
    enum UploadTypeEnum
    {
        Infection,
        Diseinfo
    }
}
