namespace LormeFen {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate for MouseMovedTo carrying only the X and Y position.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    public delegate void _IIvcEvents_MouseMovedToEventHandler([In] int PosX, [In] int PosY);
}
