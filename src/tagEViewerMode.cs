/*
 * Five viewer modes numbered implicitly 0 through 4; MD_MIXED is 0, which is also the default
 * value.
 */
namespace LormeFen {
    
    public enum tagEViewerMode {
        
        MD_MIXED,
        
        MD_STATION_H,

        MD_STATION_H_NOLABEL,

        MD_STATION_V,

        MD_STATION_V_NOLABEL,
    }
}
