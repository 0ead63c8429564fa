/*
 * Declares a dual COM interface that attaches a scanner object as IUnknown, detaches it, and shows
 * the control inside a parent window given as a handle.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport routes these members to the COM object identified by the Guid; late-bound callers
    /// rely on the DispIds 20, 21 and 31.
    /// </summary>
    [ComImport]
    [GuidAttribute("6B09C3B5-FD92-4E27-8568-F95F82DB374C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpc {
        
        
        /// <summary>
        ///Attach
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] object Scanner);
        
        /// <summary>
        ///Detach
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
        
        /// <summary>
        ///ShowCtrl
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCtrl([In][System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.LONG_PTR")] int hParentHWND);
    }
}
