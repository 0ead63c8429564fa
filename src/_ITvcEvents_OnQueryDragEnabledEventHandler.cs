/*
 * bEnable is out, so each OnQueryDragEnabled handler must assign it before returning.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITvcEvents_OnQueryDragEnabledEventHandler([In] bool PageMove, out bool bEnable);
}
