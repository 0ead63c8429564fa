using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDmcEvents_OnDropDoneEventHandler
  /// </summary>
  [TypeLibType((short)0x10),
  ComVisible(false)]
  public delegate void IDmcEvents_OnDropDoneEventHandler();
}
