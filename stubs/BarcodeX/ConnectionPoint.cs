// Part of the BarcodeX and VBox control stand-ins (compiled into both): the connection point
// that an ActiveX control offers for its event interface. The event providers of
// Interop.BARCODEXLib and Interop.VBoxLib advise their sink helpers here, and the stand-in
// fires its events to every advised sink.
namespace StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid m_iid;
        private readonly IConnectionPointContainer m_container;
        private readonly Dictionary<int, object> m_sinks = new Dictionary<int, object>();
        private int m_lastCookie;

        public ConnectionPoint(Guid iid, IConnectionPointContainer container) { m_iid = iid; m_container = container; }

        public int Count { get { lock (m_sinks) return m_sinks.Count; } }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (m_sinks) { pdwCookie = ++m_lastCookie; m_sinks.Add(pdwCookie, pUnkSink); }
        }

        public void Unadvise(int dwCookie)
        {
            lock (m_sinks) if (!m_sinks.Remove(dwCookie)) throw new COMException("cookie not advised", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
        }

        public void GetConnectionInterface(out Guid pIID) { pIID = m_iid; }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = m_container; }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        /// <summary>Raises one event on every advised sink.</summary>
        public void Fire<T>(Action<T> raise)
        {
            object[] sinks;
            lock (m_sinks) sinks = m_sinks.Values.ToArray();
            foreach (object sink in sinks) raise((T)sink);
        }

        /// <summary>
        /// FindConnectionPoint hands out a COM object (an RCW over this object's CCW), as a real
        /// control does, so that the provider's Marshal.ReleaseComObject on it succeeds.
        /// </summary>
        public IConnectionPoint AsComObject()
        {
            return (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(this), typeof(ConnectionPointRcw));
        }

        public static void NoConnection(out IConnectionPoint ppCP)
        {
            ppCP = null;
            throw new COMException("no such connection point", unchecked((int)0x80040200));
        }
    }

    [ComImport, Guid("a3f1c0de-5b2e-4d7c-9a61-2f4e8b7d0c15")]
    internal class ConnectionPointRcw : IConnectionPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetConnectionInterface(out Guid pIID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetConnectionPointContainer(out IConnectionPointContainer ppCPC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Advise([MarshalAs(UnmanagedType.Interface)] object pUnkSink, out int pdwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Unadvise(int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnumConnections(out IEnumConnections ppEnum);
    }
}
