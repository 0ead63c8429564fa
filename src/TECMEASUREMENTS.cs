/*
 * Four measurement units, numbered 0 to 3; they are ordinary values, not bits.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("70033C9D-4C6D-4077-921E-5E0CFCBCDF0A")]
    public enum TECMEASUREMENTS
    {
        TEC_MMT_INCHES = 0,
        TEC_MMT_CENTIMETERS = 1,
        TEC_MMT_POINTS = 2,
        TEC_MMT_PICAS = 3,
    }
}
