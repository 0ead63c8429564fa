/*
 * Each option is a single bit (1, 2, 4, 8), so OR-ing combines them: WHOLEWORD|UP is 5.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("18269607-F78E-4A8A-AD99-3B4480651573")]
    public enum TECFINDOPTIONS
    {
        TEC_FIND_WHOLEWORD = 1,
        TEC_FIND_MATCHCASE = 2,
        TEC_FIND_UP = 4,
        TEC_FIND_DOWN = 8,
    }
}
