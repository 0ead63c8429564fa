/*
 * Handler shape for AfterZoneCustomDrawing; Rects comes as a VARIANT-backed object, so check its
 * type before casting.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_AfterZoneCustomDrawingEventHandler([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC);
}
