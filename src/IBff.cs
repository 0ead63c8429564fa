/*
 * Declares the dual interface of the Bff control, which can be called through its vtable or
 * through IDispatch using the DispIds given here. Attach and Detach use DispIds 20 and 21, while
 * ShowCtrl and SetFilters use 1 and 2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    [Guid("D69AF58E-3F21-468D-8E18-B9BDA22B5244")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBff
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] object Engine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ShowCtrl([In][ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SetFilters([In][MarshalAs(UnmanagedType.BStr)] string Filters);
    }
}
