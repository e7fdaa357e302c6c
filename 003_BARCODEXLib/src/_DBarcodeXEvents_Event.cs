namespace BARCODEXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface of the control. The provider named here connects handlers to the control's
    /// _DBarcodeXEvents connection point through its add_X / remove_X methods (MouseDown,
    /// MouseMove, MouseUp, Resize, Click, DblClick). It declares no events, because BarcodeXClass
    /// declares none and the provider's add_X methods cannot stand for event accessors.
    /// </summary>
    [ComEventInterface(typeof(_DBarcodeXEvents), typeof(_DBarcodeXEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DBarcodeXEvents_Event
    {
    }
}
