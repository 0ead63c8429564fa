using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDmcEvents_OnQueryDropEnabledEventHandler
  /// </summary>
  [ComVisible(false)]
  public delegate bool IDmcEvents_OnQueryDropEnabledEventHandler(
    [In, MarshalAs(UnmanagedType.IUnknown)] object SrcDocument, 
    [In] bool PageMove, 
    [In] int PageCount, 
    [In] int DropIndex);
}
