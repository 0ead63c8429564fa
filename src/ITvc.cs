/*
 * Dual COM interface that binds a document, refreshes the control, and queries or runs TVCCOMMAND
 * values, reporting each command's Checked and Enabled state.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    [ComImport, Guid("EC67CCEF-B74E-4A04-AC20-17ED6D121D5F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITvc
    {
        [DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(21)]
        void Detach();
        [DispId(22)]
        void UpdateCtrl();
        /// <summary>
        /// Both flags are outputs; the command itself is only read.
        /// </summary>
        [DispId(23)]
        void GetCommandState([In] TVCCOMMAND Command, out bool Checked, out bool Enabled);
        [DispId(24)]
        void ExecuteCommand([In] TVCCOMMAND Command);
    }
}
