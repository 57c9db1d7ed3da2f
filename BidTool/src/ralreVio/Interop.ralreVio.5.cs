/*
 * Declares the managed COM interop contracts the program uses to call a native component, so that
 * a cast or QueryInterface on a runtime-callable wrapper gives typed access to its objects.
 * ISPSignaturesOFD is a collection that creates signatures, looks them up by page and coordinates,
 * and hands back ISPSignatureOFD objects, whose properties and methods then work on that one
 * signature. The other interfaces cover square and text annotation styling, a tab command bar, a
 * system identifier, a timestamp and a tool. No member has a managed body; the runtime forwards
 * each call to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ralreVio {
    /// <summary>
    /// TypeLibType 4288 is FDual, FNonExtensible and FDispatchable together, and the Guid is the
    /// IID the runtime asks for on a cast. Because a ComImport interface maps its members to vtable
    /// slots in declaration order, reordering, inserting or removing members here misroutes calls
    /// to the native object even though the DispIds stay the same.
    /// </summary>
    [Guid("40A7CFCC-CB40-4ED8-81D4-223B9F71EAA2"), TypeLibType(4288), ComImport]
    public interface ISPSignatureOFD {
        [DispId(1)]
        object Content { [return: MarshalAs(UnmanagedType.Struct)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        object Data { [return: MarshalAs(UnmanagedType.Struct)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        int JudgeSignaure();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int VerifySignaure([In] ref int pSignInterface, [In] int online);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int DeleteSignature();
        [DispId(6)]
        string PageIndex { [return: MarshalAs(UnmanagedType.BStr)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        string SealName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)]
        string Company { [return: MarshalAs(UnmanagedType.BStr)] [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(9)]
        string LibVersion { [return: MarshalAs(UnmanagedType.BStr)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        string SealVersion { [return: MarshalAs(UnmanagedType.BStr)] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(11)]
        string SealFlag { [return: MarshalAs(UnmanagedType.BStr)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(12)]
        string SealType { [return: MarshalAs(UnmanagedType.BStr)] [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(13)]
        string SealStartDate { [return: MarshalAs(UnmanagedType.BStr)] [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(14)]
        string SealEndDate { [return: MarshalAs(UnmanagedType.BStr)] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(15)]
        string SealMakedDate { [return: MarshalAs(UnmanagedType.BStr)] [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(16)]
        string Signer { [return: MarshalAs(UnmanagedType.BStr)] [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(17)]
        string SignMethod { [return: MarshalAs(UnmanagedType.BStr)] [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(18)]
        object CertData { [return: MarshalAs(UnmanagedType.Struct)] [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        int SetSVAC([In, MarshalAs(UnmanagedType.Struct)] object SealImage);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        int SetSigPrintStatus([In] int nstatus);
    }

    [Guid("6AA6A965-20D5-48AB-8F64-88C7106208CC"), TypeLibType(4288), ComImport]
    public interface ISPSignaturesOFD {
        [DispId(0)]
        ISPSignatureOFD this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPSignatureOFD AddSimpleSign([In] ref int Oes, [In] ref byte SealData, [In] int SealDataLen, [In] ref byte SealID, [In] int SealIDLen, [In] int PageIndex, [In] double XPos, [In] double YPos, [In] double SealImageWidth, [In] double SealImageHeight);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPSignatureOFD GetSign([In] int PageIndex, [In] double XPos, [In] double YPos);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int GetLastError();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPSignatureOFD AddBatchSign([In] ref int Oes, [In] ref byte SealData, [In] int SealDataLen, [In] ref byte SealID, [In] int SealIDLen, [In] int PageIndex, [In] double XPos, [In] double YPos, [In] double SealImageWidth, [In] double SealImageHeight, [In, MarshalAs(UnmanagedType.Struct)] object pageno_desc);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPSignatureOFD AddCrossPageSign([In] ref int Oes, [In] ref byte SealData, [In] int SealDataLen, [In] ref byte SealID, [In] int SealIDLen, [In] int PageIndex, [In] double XPos, [In] double YPos, [In] double SealImageWidth, [In] double SealImageHeight, [In] int page_type, [In] int crosspage_seal_type, [In] double first_page_percent, [In] int loop_page_count, [In, MarshalAs(UnmanagedType.Struct)] object page_ratio_desc);
    }

    [Guid("C37F5553-90BA-4A26-B0C5-A006E381EFE5"), TypeLibType(4288), ComImport]
    public interface ISPSquareAnnot {
        [DispId(1), ComAliasName("stdole.OLE_COLOR")]
        uint PenColor { [return: ComAliasName("stdole.OLE_COLOR")] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2), ComAliasName("stdole.OLE_COLOR")]
        uint FillColor { [return: ComAliasName("stdole.OLE_COLOR")] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        double BorderWidth { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("E57AA17A-68FF-448B-BAFE-340E8022E0F7"), TypeLibType(4288), ComImport]
    public interface ISPSystemInfo {
        [DispId(1)]
        string UDID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [Guid("7D033671-93F0-4297-8E43-FE8105215A2A"), TypeLibType(4288), ComImport]
    public interface ISPTabCommandBar {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int AddItem([In] int lCmdID, [In] bool bTopPos);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int SetItemImage([In] int iIndex, [In] int hBitmap);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        int SetItemTooltipString([In] int iIndex, [In, MarshalAs(UnmanagedType.BStr)] string str);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int IndexFromCommandID([In] int cmdID);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int SetItemCheck([In] int iIndex, [In] bool bCheck);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int AddItemEx([In, MarshalAs(UnmanagedType.BStr)] string strName, [In] int lCmdID, [In] bool bTopPos);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int SetItemVisible([In] int iIndex, [In] bool bVisible);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetItemVisible([In] int iIndex);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int SetItemEnabled([In] int iIndex, [In] bool bEnabled);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetItemEnabled([In] int iIndex);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetItemChecked([In] int iIndex);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemToolTip([In] int iIndex);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemName([In] int iIndex);
        [DispId(14)]
        int Count { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("32BA07EF-3181-4E73-9BB1-42A7921C2B26"), TypeLibType(4288), ComImport]
    public interface ISPTextAnnot {
        [DispId(1)]
        string IconName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This bool property uses the same default VARIANT_BOOL marshalling in both the getter and
        /// the setter.
        /// </summary>
        [DispId(2)]
        bool Open { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3), ComAliasName("stdole.OLE_COLOR")]
        uint FillColor { [return: ComAliasName("stdole.OLE_COLOR")] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("4832E3C9-D7A8-4329-B22D-6F8F7BACBA96"), TypeLibType(4288), ComImport]
    public interface ISPTimeStamp {
        /// <summary>
        /// Every member except Verify is a getter, so a managed caller can only read this
        /// timestamp's state, not set it.
        /// </summary>
        [DispId(1)]
        bool Exist { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        object TSACert { [return: MarshalAs(UnmanagedType.Struct)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        string GenTime { [return: MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int Verify();
        [DispId(5)]
        object Token { [return: MarshalAs(UnmanagedType.Struct)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [Guid("D4926783-AD2F-4BE1-A8B9-913B4025BC8C"), TypeLibType(4288), ComImport]
    public interface ISPTool {
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int Id { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Select has no retval, so its only result is whether it throws: a failing HRESULT still
        /// becomes a COMException.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Select();
    }
}
