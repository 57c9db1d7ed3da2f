/*
 * Binds the COM coclass for an options extension, whose extern members return option UI text and
 * drive option dialogs inside the unmanaged component. CreateOptionDialog takes an ids string and
 * a parent handle passed as a 32-bit int and returns an int. ShowOptionDialog, EndOptionDialog and
 * DestroyOptionDialog each take an ids string of the same form as the first argument.
 */
namespace ralreVio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 2), Guid("0C90FDAB-4EBF-4E00-8EF5-45611942EFE5"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class SPOptionExtensibilityClass : ISPOptionExtensibility, SPOptionExtensibility
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern string GetCustomOptionUI();
        /// <summary>
        /// Takes the same Lcid integer as SwitchLanguage plus an ids string, and returns text as a
        /// BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetOptionItemText([In] int Lcid, [MarshalAs(UnmanagedType.BStr), In] string ids);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SwitchLanguage([In] int Lcid);
        /// <summary>
        /// hParent crosses as a 32-bit int rather than a pointer-sized handle.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids, [In] int hParent);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids, [In] bool Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void EndOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids, [In] int lVal);
    }
}
