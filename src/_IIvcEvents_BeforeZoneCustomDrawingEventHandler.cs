/*
 * Handler shape for BeforeZoneCustomDrawing: Rects is a VARIANT-backed object to type-check, and
 * CancelDefaultDrawing is passed by reference back to the caller.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_BeforeZoneCustomDrawingEventHandler([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC, [In] [Out] ref bool CancelDefaultDrawing);
}
