/*
 * Mirrors eUnitType's names and values 1, 2 and 4; the default value 0 matches none of them.
 */
namespace LormeFen {
    
    public enum tageUnitType {
        
        UT_POINTS = 1,
        
        UT_INCHES = 2,
        
        UT_CENTIMETERS = 4,
    }
}
