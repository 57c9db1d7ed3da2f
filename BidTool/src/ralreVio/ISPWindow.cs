/*
 * Declares a COM interface over a window object, giving its panes, its tab command bar and two
 * on/off display settings. Every member is a property whose accessors are implemented outside .NET
 * and reached through the DispId shown, so each read or write is a COM call rather than managed
 * code.
 */
namespace ralreVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4E755FB3-26DE-4B36-9907-108574558214"), TypeLibType((short) 0x10c0)]
    public interface ISPWindow
    {
        /// <summary>
        /// Read-only; the result comes back as a COM interface pointer.
        /// </summary>
        [DispId(1)]
        ISPPanes Panes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write; the setter's bool is marshaled into the component only.
        /// </summary>
        [DispId(2)]
        bool DisplayNavigation
        {
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(3)]
        bool DisplayLayout
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(4)]
        ISPTabCommandBar TabCommandBar
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
