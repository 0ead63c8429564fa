/*
 * Parameterless handler shape for BeforeZonesChanged; the control sends no arguments with it.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IIvcEvents_BeforeZonesChangedEventHandler();
}
