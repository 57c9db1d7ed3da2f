/*
 * Binds the COM coclass for a command-bar button; OnClick and the Visible setter are extern, so
 * both run inside the unmanaged component.
 */
namespace ralreVio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A5945DED-1D7C-4E17-9968-AA3F1BBA3583"), TypeLibType((short) 2)]
    public class SPCommandBarButtonClass : ISPCommandBarButton, SPCommandBarButton
    {
        [DispId(0x10005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// Visible has only a setter, so its state cannot be read back here.
        /// </summary>
        public virtual extern bool Visible { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
