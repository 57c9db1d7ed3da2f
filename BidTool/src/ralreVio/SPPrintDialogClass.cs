/*
 * Binds the COM coclass for a print dialog; Show and Display take a TimeOut integer while Execute
 * takes none, and all three return an int produced inside the unmanaged component.
 */
namespace ralreVio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EFB08D46-0422-4916-8F2B-0D5007AC3B53"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), ComImport]
    public class SPPrintDialogClass : ISPPrintDialog, SPPrintDialog
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Show(int TimeOut);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Display(int TimeOut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int Execute();
    }
}
