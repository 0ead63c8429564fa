namespace LormeFen {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate for OnViewerModeChanged, taking the new viewer mode.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    public delegate void _IWfvcEvents_OnViewerModeChangedEventHandler([ComAliasName("LormeFen.EViewerMode")] EViewerMode eNewViewerMode);
}
