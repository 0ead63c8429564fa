/*
 * Handler shape for MouseButtonDown: the button number and the position as ints.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_MouseButtonDownEventHandler([In] int MButton, [In] int PosX, [In] int PosY);
}
