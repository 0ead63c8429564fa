using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDmcEvents_OnQueryDragEnabledEventHandler
  /// </summary>
  [TypeLibType((short)0x10),
  ComVisible(false)]
  public delegate bool IDmcEvents_OnQueryDragEnabledEventHandler(
        [In] bool PageMove);
}
