/*
 * Connects .NET delegates to the events of a COM barcode control and declares that control's COM
 * classes, interfaces and enums. _DBarcodeXEvents_EventProvider takes the control object as an
 * IConnectionPointContainer. On the first add it looks up a connection point. Every add_ call then
 * creates a new _DBarcodeXEvents_SinkHelper holding that one handler, advises it and keeps the
 * returned cookie. The matching remove_ call unadvises the helper, and after the last one it
 * releases the connection point so the next add starts again from Init. The provider's add and
 * remove methods share the helper list and connection point, and each takes a Monitor lock on the
 * provider while it runs.
 */
namespace BARCODEXLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    /// <summary>
    /// COM sink object that implements the _DBarcodeXEvents source interface. As the provider uses
    /// it, each instance has exactly one non-null delegate field, matching the event it was advised
    /// for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DBarcodeXEvents_SinkHelper : _DBarcodeXEvents
    {
        /// <summary>
        /// A delegate field stays null unless the provider assigned this helper to that event; each
        /// callback method below tests its field before invoking it.
        /// </summary>
        public _DBarcodeXEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DBarcodeXEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DBarcodeXEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DBarcodeXEvents_ResizeEventHandler m_ResizeDelegate;
        public _DBarcodeXEvents_ClickEventHandler m_ClickDelegate;
        public _DBarcodeXEvents_DblClickEventHandler m_DblClickDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; remove_ methods pass it to Unadvise to
        /// detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The mouse methods forward their arguments unchanged.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            // The source may call any event method on every advised sink, so a helper registered
            // only for Click still gets MouseDown calls; the null test makes those calls do
            // nothing.
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(button, shift, x, y);
            }
        }

        public void MouseMove(short button, short shift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
            }
        }

        public void MouseUp(short button, short shift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(button, shift, x, y);
            }
        }

        /// <summary>
        /// Resize, Click and DblClick carry no arguments and, like the mouse methods, only run the
        /// delegate when it is set.
        /// </summary>
        public void Resize()
        {
            if (this.m_ResizeDelegate != null)
            {
                this.m_ResizeDelegate();
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers; the
        /// cookie is filled in after Advise succeeds.
        /// </summary>
        internal _DBarcodeXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ResizeDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
        }
    }

    internal sealed partial class _DBarcodeXEvents_EventProvider : _DBarcodeXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; every connection point lookup in Init goes through it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the advised helpers so they stay referenced and can be found on removal; null
        /// before the first Init and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live connection; add_ methods test it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run only while m_ConnectionPoint is null, since it replaces the helper list with an
        /// empty one. If FindConnectionPoint fails, the interop layer raises an exception,
        /// m_ConnectionPoint stays null, and the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID built from the byte array in the order the Guid(byte[]) constructor
            // defines; it selects which outgoing interface the container is asked for.
            Guid guid = new Guid(new byte[] { 0x46, 0x54, 0x51, 0x8e, 0xdf, 0x86, 0xd3, 0x11, 0xa6, 0x30, 0x44, 0x45, 0x53, 0x54, 0x0, 0x1 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Under the provider lock, connects lazily, then advises a new helper and records it. If
        /// Advise throws, the helper is never added to the list, and the finally block still
        /// releases the lock.
        /// </summary>
        public void add_MouseDown(_DBarcodeXEvents_MouseDownEventHandler handler)
        {
            // Every add and remove method locks the same provider instance, so changes to the list
            // and connection point happen one at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DBarcodeXEvents_SinkHelper helper = new _DBarcodeXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper with the control and gives back the cookie needed to
                // disconnect it later.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseDownDelegate = handler;
                // Adding the same handler twice gives two helpers with two cookies, so the control
                // calls it twice per event until it is removed twice.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose MouseDown delegate equals the handler, using Delegate
        /// equality on target and method. If nothing was ever added, everything was already
        /// removed, or no helper matches, the method returns without any change.
        /// </summary>
        public void remove_MouseDown(_DBarcodeXEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null both before any add and after the last removal.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before any removal. When count is 1, the helper at index 0 is
                    // the only one, so removing it leaves the list empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers registered for other events have null here. The first test stops
                        // a null handler from matching them through null == null.
                        if ((helper.m_MouseDownDelegate != null) && ((helper.m_MouseDownDelegate == handler)))
                        {
                            // The helper leaves the list before Unadvise runs, so an exception
                            // from Unadvise still leaves it out of the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one Click helper and one MouseDown helper give count 2, so
                            // removing the MouseDown one keeps the connection. Removing the Click
                            // one afterwards sees count 1 and tears the connection down.
                            if (count == 1)
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point. Nulling both fields returns the provider to its starting
                                // state, so a later add runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match; the loop bound was taken before
                            // RemoveAt and no longer fits the shortened list.
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, with the handler stored in m_MouseMoveDelegate.
        /// </summary>
        public void add_MouseMove(_DBarcodeXEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DBarcodeXEvents_SinkHelper helper = new _DBarcodeXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_MouseDown, matching on m_MouseMoveDelegate.
        /// </summary>
        public void remove_MouseMove(_DBarcodeXEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && ((helper.m_MouseMoveDelegate == handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, with the handler stored in m_MouseUpDelegate.
        /// </summary>
        public void add_MouseUp(_DBarcodeXEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DBarcodeXEvents_SinkHelper helper = new _DBarcodeXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_MouseDown, matching on m_MouseUpDelegate.
        /// </summary>
        public void remove_MouseUp(_DBarcodeXEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && ((helper.m_MouseUpDelegate == handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, with the handler stored in m_ResizeDelegate.
        /// </summary>
        public void add_Resize(_DBarcodeXEvents_ResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DBarcodeXEvents_SinkHelper helper = new _DBarcodeXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ResizeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_MouseDown, matching on m_ResizeDelegate.
        /// </summary>
        public void remove_Resize(_DBarcodeXEvents_ResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ResizeDelegate != null) && ((helper.m_ResizeDelegate == handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, with the handler stored in m_ClickDelegate.
        /// </summary>
        public void add_Click(_DBarcodeXEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DBarcodeXEvents_SinkHelper helper = new _DBarcodeXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_MouseDown, matching on m_ClickDelegate.
        /// </summary>
        public void remove_Click(_DBarcodeXEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ClickDelegate != null) && ((helper.m_ClickDelegate == handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, with the handler stored in m_DblClickDelegate.
        /// </summary>
        public void add_DblClick(_DBarcodeXEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DBarcodeXEvents_SinkHelper helper = new _DBarcodeXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_MouseDown, matching on m_DblClickDelegate.
        /// </summary>
        public void remove_DblClick(_DBarcodeXEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DBarcodeXEvents_SinkHelper helper = (_DBarcodeXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && ((helper.m_DblClickDelegate == handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// No connection is made here; the first add_ call triggers Init.
        /// </summary>
        public _DBarcodeXEvents_EventProvider(object container)
        {
            // A container object that does not implement IConnectionPointContainer makes this cast
            // throw InvalidCastException at construction.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize directly, then calls GC.SuppressFinalize so the garbage collector does not
        /// queue it for finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize(); GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Runtime-implemented COM class for the licensed control. ComSourceInterfaces names
    /// _DBarcodeXEvents as its event source, which the event provider and sink helper connect to.
    /// Calls dispatch by the DispId on each member.
    /// </summary>
    [ComImport, DefaultMember("_Caption"), Guid("8E515447-86DF-11D3-A630-444553540001"), ComSourceInterfaces("BARCODEXLib._DBarcodeXEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class BarcodeXClass : _DBarcodeX, BarcodeX, _DBarcodeXEvents_Event
    {
        /// <summary>
        /// DispIds 14 through 20 run in sequence here, with 0x10 to 0x13 being 16 to 19. They must
        /// match _DBarcodeX, because calls are resolved by DispId and not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14), PreserveSig]
        public virtual extern int Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(15)]
        public virtual extern int ShowProperties();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int PaintAt(int hDC, int x, int y, int w, int h);
        /// <summary>
        /// -550 and -552 are the standard OLE stock dispatch IDs for Refresh and AboutBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-550)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11), PreserveSig]
        public virtual extern int CreateEMF([MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// PreserveSig keeps the declared int as the call's result for the caller to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x12)]
        public virtual extern int CreateBMP([MarshalAs(UnmanagedType.BStr)] string Filename, int Width, int Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x13)]
        public virtual extern int CreatePNG([MarshalAs(UnmanagedType.BStr)] string Filename, int Width, int Height);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GetMinWidth();
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Creatable COM class with no event source. Each call takes every rendering setting as
    /// arguments instead of reading properties on an object.
    /// </summary>
    [ComImport, Guid("CE03A5A5-1F88-4794-90B9-CD5AE5300DC5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CBarcodeXClass : ICBarcodeX, CBarcodeX
    {
        /// <summary>
        /// Writes an image file built from the arguments. It is the only method here that takes
        /// BackColor and ForeColor, both as plain ints.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateBMP([MarshalAs(UnmanagedType.BStr)] string Filename, int Type, [MarshalAs(UnmanagedType.BStr)] string Caption, int ShowText, int Widht, int Height, int StretchMode, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize, int BackColor, int ForeColor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void CreatePNG([MarshalAs(UnmanagedType.BStr)] string Filename, int Type, [MarshalAs(UnmanagedType.BStr)] string Caption, int ShowText, int Width, int Height, int StretchMode, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize);
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a COM VARIANT into a .NET object;
        /// callers must check its runtime type before using it.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPNGStream(int Type, [MarshalAs(UnmanagedType.BStr)] string Caption, int ShowText, int Width, int Height, int StretchMode, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize);
    }

    /// <summary>
    /// Dual interface: callers can use it through vtable slots or through IDispatch. For a
    /// ComImport interface the declaration order sets the vtable slots, so reordering members would
    /// misroute vtable calls.
    /// </summary>
    [ComImport, Guid("D89C268B-9C79-473C-AFF1-723FDE210396"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICBarcodeX
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from these methods surfaces as a .NET exception,
        /// not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void CreateBMP([MarshalAs(UnmanagedType.BStr)] string Filename, int Type, [MarshalAs(UnmanagedType.BStr)] string Caption, int ShowText, int Widht, int Height, int StretchMode, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize, int BackColor, int ForeColor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void CreatePNG([MarshalAs(UnmanagedType.BStr)] string Filename, int Type, [MarshalAs(UnmanagedType.BStr)] string Caption, int ShowText, int Width, int Height, int StretchMode, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPNGStream(int Type, [MarshalAs(UnmanagedType.BStr)] string Caption, int ShowText, int Width, int Height, int StretchMode, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize);
    }

    /// <summary>
    /// Members take implicit values 0 to 24 in declared order, for example bcxEAN13 is 0,
    /// bcxCode128 is 8 and bcxPDF417 is 24. Inserting or reordering a member shifts every value
    /// after it.
    /// </summary>
    public enum __MIDL___MIDL_itf_BarcodeX_0000_0001
    {
        bcxEAN13,
        bcxEAN8,
        bcxEAN5,
        bcxEAN2,
        bcxUPCA,
        bcxUPCE,
        bcxCode39,
        bcxCode39Ext,
        bcxCode128,
        bcxCode128A,
        bcxCode128B,
        bcxCode128C,
        bcxEAN128,
        bcxISSN,
        bcxISBN,
        bcxCodebar,
        bcxCustom,
        bcxInteleave25,
        bcxCode25,
        bcxPOSTNet,
        bcxPost25,
        bcxCode93,
        bcxPlessey,
        bcxMSI,
        bcxPDF417
    }

    /// <summary>
    /// Same three members and values as bcxAlign (0, 1, 2), but a separate type, so moving between
    /// the two needs an explicit cast.
    /// </summary>
    public enum __MIDL___MIDL_itf_BarcodeX_0000_0002
    {
        bcxAlignLeft,
        bcxAlignCenter,
        bcxAlignRight
    }

    /// <summary>
    /// bcxAlignLeft is 0, bcxAlignCenter is 1 and bcxAlignRight is 2.
    /// </summary>
    public enum bcxAlign
    {
        bcxAlignLeft,
        bcxAlignCenter,
        bcxAlignRight
    }

    /// <summary>
    /// Pure IDispatch interface, so member order does not matter but each DispId does. Changing a
    /// DispId sends the call to a different member of the control or to none.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("8E515445-86DF-11D3-A630-444553540001"), DefaultMember("_Caption"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DBarcodeX
    {
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(15)]
        int ShowProperties();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int PaintAt(int hDC, int x, int y, int w, int h);
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Refresh();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int CreateEMF([MarshalAs(UnmanagedType.BStr)] string Filename);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        int CreateBMP([MarshalAs(UnmanagedType.BStr)] string Filename, int Width, int Height);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        int CreatePNG([MarshalAs(UnmanagedType.BStr)] string Filename, int Width, int Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(20)]
        int GetMinWidth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Outgoing event interface that the sink helper implements. Mouse, Click and DblClick use the
    /// standard OLE stock event dispatch IDs, and Resize uses 1.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8E515446-86DF-11D3-A630-444553540001")]
    public interface _DBarcodeXEvents
    {
        /// <summary>
        /// ComAliasName marks x and y as OLE pixel coordinates, passed through as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Resize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(-601)]
        void DblClick();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM; each one is the handler type for one
    /// add_/remove_ pair on the provider.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_DblClickEventHandler();

    /// <summary>
    /// Button and Shift arrive as shorts exactly as the control sends them, and the sink helper
    /// passes them on without decoding.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// Resize, Click and DblClick handlers take no arguments, matching their sink methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_ResizeEventHandler();
}
