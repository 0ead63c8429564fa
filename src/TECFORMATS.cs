/*
 * Three text formats numbered 0 to 2; they are ordinary values, not bits.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("2850AC74-355F-4163-8772-AADFAD7A0312")]
    public enum TECFORMATS
    {
        TEC_FMT_PLAINTEXT = 0,
        TEC_FMT_FORMATTEDTEXT = 1,
        TEC_FMT_TRUEPAGE = 2,
    }
}
