/*
 * Parameterless handler shape for OnWorkflowChanged; no data arrives with it.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IWfvcEvents_OnWorkflowChangedEventHandler();
}
