using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: EWFVHitTestResult
  /// Usage: [In] EWFVHitTestResult WFVHTMask
  /// Usage: [In] EWFVHitTestResult WFVHTMask
  /// </summary>
  public enum EWFVHitTestResult
  {
    /// <summary>
    /// Each member is a separate bit so results can be OR'ed into a mask; zero means no area was
    /// hit.
    /// </summary>
    WFVHT_NOWHERE = 0x0000,
    WFVHT_ON_CLIENT = 0x0001,
    WFVHT_ON_STATION_HEAD = 0x0002,
    WFVHT_ON_STATION_LABEL = 0x0004,
    WFVHT_ON_STATION_BTN = 0x0008,
    WFVHT_ON_STATION_GRIPPER = 0x0010,
    WFVHT_ON_OBJECT_ICON = 0x0020,
    WFVHT_ON_OBJECT_LABEL = 0x0040,
    /// <summary>
    /// The scroll buttons take bits 0x0080 through 0x0400, one for each direction.
    /// </summary>
    WFVHT_ON_BTN_SCROLL_UP = 0x0080,
    WFVHT_ON_BTN_SCROLL_DN = 0x0100,
    WFVHT_ON_BTN_SCROLL_LT = 0x0200,
    WFVHT_ON_BTN_SCROLL_RT = 0x0400,
  }
}
