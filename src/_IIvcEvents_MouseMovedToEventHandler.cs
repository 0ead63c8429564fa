/*
 * Handler shape for MouseMovedTo, receiving only the X and Y position ints.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_MouseMovedToEventHandler([In] int PosX, [In] int PosY);
}
