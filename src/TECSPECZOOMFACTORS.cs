/*
 * Only two named zoom values, -1 and 0; other ints are unnamed.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("0EDCE909-CFAA-4049-886B-E75DF9C2C44A")]
    public enum TECSPECZOOMFACTORS
    {
        TEC_ZOOM_PAGEWIDTH = -1,
        TEC_ZOOM_WHOLEPAGE = 0,
    }
}
