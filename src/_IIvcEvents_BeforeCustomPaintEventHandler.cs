/*
 * Handler shape for BeforeCustomPaint; CancelDefaultDrawing is by reference, so its value after
 * the handler returns goes back to the caller.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_BeforeCustomPaintEventHandler([In] int left, [In] int top, [In] int Width, [In] int Height, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC, [In] [Out] ref bool CancelDefaultDrawing);
}
