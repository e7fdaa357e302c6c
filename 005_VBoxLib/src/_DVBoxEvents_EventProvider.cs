using System;
using System.Runtime.InteropServices;

namespace VBoxLib
{
    sealed partial class _DVBoxEvents_EventProvider
    {
        /// <summary>
        /// Dispose runs this through its reflection call to Finalize: every sink helper still
        /// connected is unadvised and the connection point released, so the control stops calling
        /// into this provider. When the garbage collector runs it instead, Mono may already have
        /// finalized the connection point's RCW, and a call through that RCW aborts the process
        /// rather than throwing; the RCW is then left alone and the sinks stay advised.
        /// </summary>
        ~_DVBoxEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Throws for an RCW already finalized (no IUnknown left), and the catch below ends here.
                        Marshal.Release(Marshal.GetIUnknownForObject(m_ConnectionPoint));
                        foreach (_DVBoxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
