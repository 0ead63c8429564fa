/*
 * OnQueryDropEnabled handler shape; SrcDocument is an IDispatch object, and bEnable is out, so
 * always assign it.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITvcEvents_OnQueryDropEnabledEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object SrcDocument, [In] bool PageMove, [In] int PageCount, [In] int DropIndex, out bool bEnable);
}
