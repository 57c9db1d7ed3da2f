/*
 * COM interop declarations: CoClass makes new FramerControl() create a FramerControlClass, and
 * ComEventInterface binds the event source interface to its event provider.
 */
namespace DSOFramer
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("00460181-9E5E-11D5-B7C8-B8269041DD57"), CoClass(typeof(FramerControlClass))]
    public interface FramerControl : _FramerControl, _DFramerCtlEvents_Event
    {
    }

    [ComEventInterface(typeof(_DFramerCtlEvents), typeof(_DFramerCtlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DFramerCtlEvents_Event
    {
    }
}
