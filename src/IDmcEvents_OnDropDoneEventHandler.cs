using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDmcEvents_OnDropDoneEventHandler
  /// </summary>
  [ComVisible(false)]
  public delegate void IDmcEvents_OnDropDoneEventHandler();
}
