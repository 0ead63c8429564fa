/*
 * Undo and redo are numbered 10 and 11; no lower value is named.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("CACDC381-90C3-439C-862C-2241DEA9ED7D")]
    public enum TVCCOMMAND
    {
        TVC_UNDO = 10,
        TVC_REDO = 11,
    }
}
