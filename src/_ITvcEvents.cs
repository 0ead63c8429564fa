namespace LormeFen {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch event interface of the page thumbnail view; its query events return answers through
    /// out parameters.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("BA1F8554-D7AF-459D-A2E1-F27CE35C2852")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITvcEvents {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnDropDone();
        
        /// <summary>
        /// bEnable is in/out: a handler's answer goes back to the control, and with no handler the
        /// control's own value stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnQueryDragEnabled([In] bool PageMove, [In] [Out] ref bool bEnable);
        
        /// <summary>
        /// SrcDocument is passed as an IDispatch and may come from another document.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnQueryDropEnabled([In] [MarshalAs(UnmanagedType.IDispatch)] object SrcDocument, [In] bool PageMove, [In] int PageCount, [In] int DropIndex, [In] [Out] ref bool bEnable);
    }
}
