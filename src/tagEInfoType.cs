/*
 * Four info kinds, numbered implicitly from 0 to 3 in declaration order.
 */
namespace LormeFen {
    
    public enum tagEInfoType {
        
        INFOTYPE_FILENAME_INPUT,
        
        INFOTYPE_FILENAME_OUTPUT,
        
        INFOTYPE_INFOLABEL,
        
        INFOTYPE_INFOTEXT,
    }
}
