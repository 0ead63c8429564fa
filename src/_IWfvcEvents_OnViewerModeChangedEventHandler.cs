/*
 * Handler shape for OnViewerModeChanged, receiving eNewViewerMode as an EViewerMode.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IWfvcEvents_OnViewerModeChangedEventHandler([ComAliasName("LormeFen.EViewerMode")] EViewerMode eNewViewerMode);
}
