using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDmcEvents_OnQueryDragEnabledEventHandler
  /// </summary>
  [ComVisible(false)]
  public delegate bool IDmcEvents_OnQueryDragEnabledEventHandler(
        [In] bool PageMove);
}
