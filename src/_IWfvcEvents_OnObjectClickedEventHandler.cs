/*
 * OnObjectClicked handler shape; the out bEnableDefaultProcessing must be assigned before the
 * handler returns.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IWfvcEvents_OnObjectClickedEventHandler([In] int lPosX, [In] int lPosY, [In] int lClickEvent, [In] int lObjectID, out bool bEnableDefaultProcessing);
}
