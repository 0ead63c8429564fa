/*
 * Hit-test results are distinct powers of two, with WFVHT_NOWHERE as 0, so values can be OR-ed
 * together. The enum has no [Flags] attribute, so ToString prints a combination such as 2 | 8 as
 * 10.
 */
namespace LormeFen {
    
    public enum tagEWFVHitTestResult {
        
        WFVHT_NOWHERE = 0,
        
        WFVHT_ON_CLIENT = 1,
        
        WFVHT_ON_STATION_HEAD = 2,
        
        WFVHT_ON_STATION_LABEL = 4,
        
        WFVHT_ON_STATION_BTN = 8,
        
        WFVHT_ON_STATION_GRIPPER = 16,
        
        WFVHT_ON_OBJECT_ICON = 32,
        
        WFVHT_ON_OBJECT_LABEL = 64,
        
        WFVHT_ON_BTN_SCROLL_UP = 128,
        
        WFVHT_ON_BTN_SCROLL_DN = 256,
        
        WFVHT_ON_BTN_SCROLL_LT = 512,
        
        WFVHT_ON_BTN_SCROLL_RT = 1024,
    }
}
