/*
 * Declares an IUnknown-only COM interface whose two methods attach and detach a document; callers
 * bind by vtable slot, so the declaration order must not change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: ICmnVisual
  /// </summary>
  [Guid("4F2D9728-3DF9-4945-9777-690823DD10D5"),
  ComImport,
  InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
  TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
  public interface ICmnVisual
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    void Int_Detach();
  }
}
