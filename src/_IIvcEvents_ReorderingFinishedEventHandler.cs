namespace LormeFen {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate for ReorderingFinished, which carries no arguments.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    public delegate void _IIvcEvents_ReorderingFinishedEventHandler();
}
