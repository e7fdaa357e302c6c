using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBoxLib
{
    /// <summary>
    /// Outgoing (event) dispinterface of the viewer control; the Guid is the one the event
    /// provider's Init asks the connection point container for. The stock events carry the stock
    /// OLE DispIds (-601 DblClick, -602..-604 KeyDown/KeyPress/KeyUp, -605..-607 MouseDown/
    /// MouseMove/MouseUp). MouseWheel and DragDropProc2 are the control's own; their numbers are
    /// not known and 1 and 2 are used here.
    /// </summary>
    [ComImport]
    [Guid("FC809B49-AA03-4DD6-98E2-0A6C1C629937")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DVBoxEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short button, short shift, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short button, short shift, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short button, short shift, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short keyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void MouseWheel(uint keys, short delta, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void DragDropProc2([MarshalAs(UnmanagedType.BStr)] string data);
    }

    /// <summary>
    /// Event interface of the control. The provider named here connects handlers to the control's
    /// _DVBoxEvents connection point through its add_X / remove_X methods. It declares no events,
    /// because VBoxClass declares none and the provider's add_X methods cannot stand for event
    /// accessors.
    /// </summary>
    [ComEventInterface(typeof(_DVBoxEvents), typeof(_DVBoxEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DVBoxEvents_Event
    {
    }

    /// <summary>
    /// Handler signatures follow _DVBoxEvents, because the sink helper passes the arguments
    /// straight through; the ref arguments carry the handler's write back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVBoxEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_KeyDownEventHandler(ref short keyCode, short shift);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_KeyPressEventHandler(ref short keyAscii);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_KeyUpEventHandler(ref short keyCode, short shift);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_MouseWheelEventHandler(uint keys, short delta, int x, int y);

    [ComVisible(false)]
    public delegate void _DVBoxEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DVBoxEvents_DragDropProc2EventHandler(string data);
}
