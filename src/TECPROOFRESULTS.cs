/*
 * Each result is a single bit, so results combine: SUSPECTWORD|REJECTCHAR is 5.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("71AD2B78-F760-45B8-A1FF-49E5783C4817")]
    public enum TECPROOFRESULTS
    {
        TEC_PROOF_SUSPECTWORD = 1,
        TEC_PROOF_NONDICTWORD = 2,
        TEC_PROOF_REJECTCHAR = 4,
        TEC_PROOF_SUSPECTCHAR = 8,
    }
}
