/*
 * Declares the dual interface behind Fmc and FmcClass, in which Attach takes a document as
 * IUnknown and ShowCtrl takes a parent window handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Default interface of FmcClass, with the DispIds that FmcClass declares.
    /// </summary>
    [Guid("F3108EB5-A4D6-4C44-9879-84792402947D")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFmc
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Detach();

        /// <summary>
        /// Unlike ShowCtrl in IBff, this one returns nothing and uses DispId 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void ShowCtrl([ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);
    }
}
