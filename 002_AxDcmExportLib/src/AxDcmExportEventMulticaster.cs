/*
 * Event sink that AxDcmExport.CreateSink registers with the control's _DDcmExportEvents connection
 * point, holding a reference back to the hosting wrapper.
 */
namespace AxDcmExportLib
{
    using DcmExportLib;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxDcmExportEventMulticaster : _DDcmExportEvents
    {
        private AxDcmExport parent;
        
        public AxDcmExportEventMulticaster(AxDcmExport parent)
        {
            this.parent = parent;
        }
    }
}
