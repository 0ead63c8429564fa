/*
 * Unit choices are numbered 1, 2 and 4, so the default value 0 matches none of them.
 */
namespace LormeFen {
    
    public enum eUnitType {
        
        UT_POINTS = 1,
        
        UT_INCHES = 2,
        
        UT_CENTIMETERS = 4,
    }
}
