/*
 * Binds the COM coclass for the add-in contract: OnConnection receives the application object as
 * an interface pointer, while OnDisconnection and OnAddInsUpdate take no arguments. All three are
 * extern, so their bodies run in the unmanaged component.
 */
namespace ralreVio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("DE580F76-94FB-437A-829B-B76858396FB5"), TypeLibType((short) 2)]
    public class SPExtensibilityClass : ISPExtensibility, SPExtensibility
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void OnConnection([In, MarshalAs(UnmanagedType.Interface)] SPApplication Application);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void OnDisconnection();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnAddInsUpdate();
    }
}
