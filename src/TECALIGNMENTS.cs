/*
 * Four alignment values, numbered 0 to 3 in order, with a fixed GUID.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("7C05B15E-C201-487B-BFFF-4384394513E0")]
    public enum TECALIGNMENTS
    {
        TEC_ALIGN_LEFT = 0,
        TEC_ALIGN_CENTERED = 1,
        TEC_ALIGN_RIGHT = 2,
        TEC_ALIGN_JUSTIFIED = 3,
    }
}
