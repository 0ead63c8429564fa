/*
 * Parameterless handler shape for SelChange; the event carries no arguments.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITecEvents_SelChangeEventHandler();
}
