/*
 * Declares the DMC control's dual interface. Early-bound callers reach its methods by vtable slot
 * in declaration order and late-bound callers by DispIds 20 to 24, so neither the order nor the
 * ids may change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LormeFen;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDMC
  /// </summary>
    [Guid("031DF0F0-263F-4A0B-BA28-6AC8A5EA8023"),
    ComImport(),
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDmc
  {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Detach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void UpdateCtrl();
        /// <summary>
        /// Nothing is returned directly; the control fills Checked and Enabled for the given
        /// command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void GetCommandState([In] DMCCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void ExecuteCommand([In] DMCCOMMAND Command);
    }

}
