using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: EInfoType
  /// Usage: [In] EInfoType InfoType
  /// Usage: [In] EInfoType InfoType
  /// Usage: [In] EInfoType InfoType
  /// </summary>
  public enum EInfoType
  {
    /// <summary>
    /// These values select which info field is read or written; they are positions, not flags.
    /// </summary>
    INFOTYPE_FILENAME_INPUT = 0x00,
    INFOTYPE_FILENAME_OUTPUT = 0x01,
    INFOTYPE_INFOLABEL = 0x02,
    INFOTYPE_INFOTEXT = 0x03,
  }
}
