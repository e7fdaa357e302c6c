namespace BARCODEXLib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DBarcodeXEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink helper still connected and releases the
        /// connection point, so the control stops calling into this provider.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
