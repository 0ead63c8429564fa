using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LormeFen;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace LormeFen
{
	/// <summary>
	/// This interface derived from IDispatch and has no method but
	/// such as Attach(),Detach and ShowCtrl. Although they are at the same name,
	/// they do perform a different actions at the matched different interface.
	/// </summary>
	[ComImport,
	Guid("82D6C408-5801-4B35-BF12-ECAB6C283874"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ICmc
	{
        /// <summary>
        /// The DispIds must not change, because the dispatch-based control resolves these methods
        /// by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] object Converter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Detach();
        /// <summary>
        /// ShowCtrl uses DispId 1 while Attach and Detach use 20 and 21, so the order here is not
        /// the dispatch order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ShowCtrl([ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);
    }
}
