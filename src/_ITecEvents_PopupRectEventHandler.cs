/*
 * Parameterless handler shape for PopupRect; the event carries no arguments.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITecEvents_PopupRectEventHandler();
}
