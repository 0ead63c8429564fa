/*
 * Lists single-bit control flags that combine with bitwise OR, plus two masks that group them.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IESPCCtrls
  /// </summary>
  [Guid("E33C003A-CC85-4B12-B40E-ACB399344F0D")]
  public enum IESPCCtrls
  {
    SPC_CTRL_BRIGHTNESS = 0x0002,
    SPC_CTRL_AUTOBRIGHTNESS = 0x0004,
    SPC_CTRL_CONTRAST = 0x0008,
    SPC_CTRL_PAPERSIZE = 0x0010,
    SPC_CTRL_PAPERSOURCE = 0x0020,
    SPC_CTRL_RESOLUTION = 0x0040,
    SPC_CTRL_ORIENTATION = 0x0080,
    SPC_CTRL_ADF = 0x0100,
    SPC_CTRL_DUPLEXMODE = 0x0200,
    SPC_CTRL_UIMODE = 0x0400,
    SPC_CTRL_COLORMODE = 0x0800,
    SPC_CTRL_DROPOUTCOLOR = 0x1000,
    SPC_CTRL_SCANAREA = 0x2000,
    /// <summary>
    /// SPC_CTRL_GEN 0x01fe covers BRIGHTNESS through ADF (0x0002 up to 0x0100). SPC_CTRL_ADV 0x3e00
    /// covers DUPLEXMODE through SCANAREA. For example, GEN &amp; CONTRAST gives 0x0008, so
    /// contrast belongs to GEN.
    /// </summary>
    SPC_CTRL_GEN = 0x01fe,
    SPC_CTRL_ADV = 0x3e00,
  }
}
