using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: DMCCOMMAND
  /// Usage: [In] DMCCOMMAND Command
  /// </summary>
  [Guid("93EB2E86-0ED9-4100-B764-0C65865E0B47")]
  public enum DMCCOMMAND
  {
    /// <summary>
    /// Numbering starts at 0x0a, so DMC_REDO is 0x0b; the values must match the native control.
    /// </summary>
    DMC_UNDO = 0x0a,
    DMC_REDO,
  }
}
