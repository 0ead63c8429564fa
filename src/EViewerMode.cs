using System;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: EViewerMode
  /// Usage: EViewerMode DisplayMode
  /// Usage: EViewerMode DisplayMode
  /// </summary>
  public enum EViewerMode
  {
    /// <summary>
    /// The members are numbered in sequence from zero: horizontal is 1 and 2, vertical is 3 and 4.
    /// </summary>
    MD_MIXED = 0x00,
    MD_STATION_H,
    MD_STATION_H_NOLABEL,
    MD_STATION_V,
    MD_STATION_V_NOLABEL,
  }
}
