/*
 * Binds the COM coclass for a command-bar combo box, whose extern members edit its item list and
 * set its visibility inside the unmanaged component.
 */
namespace ralreVio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B96FBDFF-63F8-4FA3-91E8-3F83576EDDF2"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class SPCommandBarComboBoxClass : ISPCommandBarComboBox, SPCommandBarComboBox
    {
        /// <summary>
        /// Add takes the item text as a BSTR, while Delete and ItemText address items by an integer
        /// position.
        /// </summary>
        [DispId(0x20005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [DispId(0x20006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20007)]
        public virtual extern void Clear();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x20008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ItemText([In] int lIndex);
        /// <summary>
        /// Visible has only a setter, so its current state cannot be read back through this class.
        /// </summary>
        public virtual extern bool Visible { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
