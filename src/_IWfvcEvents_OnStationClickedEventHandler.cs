/*
 * OnStationClicked handler shape; assign the out bEnableDefaultProcessing on every return path.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IWfvcEvents_OnStationClickedEventHandler([In] int lPosX, [In] int lPosY, [In] int lClickEvent, [In] int lStationID, out bool bEnableDefaultProcessing);
}
