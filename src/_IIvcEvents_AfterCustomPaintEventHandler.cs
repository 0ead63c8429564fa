/*
 * Handler shape for AfterCustomPaint: the painted rectangle's four ints plus a device-context
 * handle as an int.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_AfterCustomPaintEventHandler([In] int left, [In] int top, [In] int Width, [In] int Height, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC);
}
