using System.Runtime.InteropServices;

namespace VBoxLib
{
    /// <summary>
    /// Coclass interface of the viewer control: the default interface _DVBox plus the event
    /// interface. new VBox() creates a VBoxClass.
    /// </summary>
    [ComImport]
    [Guid("B350289F-6317-414E-BF0B-78BB3EF305B3")]
    [CoClass(typeof(VBoxClass))]
    public interface VBox : _DVBox, _DVBoxEvents_Event
    {
    }
}
