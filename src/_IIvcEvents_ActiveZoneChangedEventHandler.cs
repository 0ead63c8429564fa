/*
 * Handler shape for ActiveZoneChanged, receiving the zone index from the control.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void _IIvcEvents_ActiveZoneChangedEventHandler([In] int ZoneIndex);
}
