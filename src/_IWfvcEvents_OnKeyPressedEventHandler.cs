/*
 * OnKeyPressed handler shape; bEnableDefaultProcessing is out, so every handler must assign it.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IWfvcEvents_OnKeyPressedEventHandler([In] int lVKeyCode, [In] int lKeyEvent, [In] int lItemID, out bool bEnableDefaultProcessing);
}
