/*
 * Declares dispatch-only COM event interfaces for USB key notifications and one parameterless
 * delegate per event, letting managed code subscribe to each callback.
 */
namespace XTXAppCOMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("27D955FD-E864-4369-8DA6-5105DCD94FC5"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IBJCASACEvents
    {
        /// <summary>
        /// The runtime supplies the body; DispId 1 is the number the COM source passes through
        /// IDispatch to select this event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnUsbkeyChange();
    }

    [ComVisible(false)]
    public delegate void _IBJCASACEvents_OnUsbkeyChangeEventHandler();

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5EFAF5BA-42CD-4E85-B298-BB550208ADC0"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IXTXAppEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnUsbkeyChange();

        /// <summary>
        /// DispIds 2 and 3 must match the source's numbering, or callbacks reach the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnUsbkeyInsert();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnUsbkeyRemove();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM export; each mirrors its event's empty
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyChangeEventHandler();

    [ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyInsertEventHandler();

    [ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyRemoveEventHandler();
}
