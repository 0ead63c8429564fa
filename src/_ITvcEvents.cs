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

    /// <summary>
    /// The runtime creates _ITvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(_ITvcEvents), typeof(_ITvcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITvcEvents_Event {
        void add_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1);
        void remove_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1);

        void add_OnQueryDragEnabled(_ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        void remove_OnQueryDragEnabled(_ITvcEvents_OnQueryDragEnabledEventHandler A_1);

        void add_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1);
        void remove_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1);
    }
}
