/*
 * Handler shape for AfterZonesChanged, receiving ZoneIndex and Change as plain ints.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_AfterZonesChangedEventHandler([In] int ZoneIndex, [In] int Change);
}
