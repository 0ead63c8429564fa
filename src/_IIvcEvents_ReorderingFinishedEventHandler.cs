/*
 * Parameterless handler shape for ReorderingFinished; the event carries no data.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_ReorderingFinishedEventHandler();
}
