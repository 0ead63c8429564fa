/*
 * Parameterless handler shape for OnDropDone; the handler passes no value back.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITvcEvents_OnDropDoneEventHandler();
}
