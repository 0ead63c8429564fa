namespace LormeFen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Definition of the interface _IDmcEvents.
    /// </summary>
    [ComImport()]
    [Guid("7D7F2F48-4E84-457B-9DAA-C69BEEC23A4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDmcEvents {
        
        /// <summary>
        /// Definition of the member OnDropDone of the interface _IDmcEvents.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void OnDropDone();
        
        /// <summary>
        /// Definition of the member OnQueryDragEnabled of the interface _IDmcEvents.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void OnQueryDragEnabled([In] System.Boolean PageMove, [In] [Out] ref System.Boolean bEnable);
        
        /// <summary>
        /// Definition of the member OnQueryDropEnabled of the interface _IDmcEvents.
        /// </summary>
        [PreserveSig]
        [DispId(3)]
        void OnQueryDropEnabled([In] [MarshalAs(UnmanagedType.IDispatch)] object SrcDocument, [In] System.Boolean PageMove, [In] System.Int32 PageCount, [In] System.Int32 DropIndex, [In] [Out] ref System.Boolean bEnable);
    }
    
    /// <summary>
    /// Event handler delegate for the _IDmcEvents source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDmcEvents_OnDropDoneEventHandler();
    
    /// <summary>
    /// Event handler delegate for the _IDmcEvents source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDmcEvents_OnQueryDragEnabledEventHandler([In] System.Boolean PageMove, out System.Boolean bEnable);
    
    /// <summary>
    /// Event handler delegate for the _IDmcEvents source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDmcEvents_OnQueryDropEnabledEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object SrcDocument, [In] System.Boolean PageMove, [In] System.Int32 PageCount, [In] System.Int32 DropIndex, out System.Boolean bEnable);
    
    /// <summary>
    /// The runtime creates _IDmcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(_IDmcEvents), typeof(_IDmcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDmcEvents_Event {
        event _IDmcEvents_OnDropDoneEventHandler OnDropDone;
        event _IDmcEvents_OnQueryDragEnabledEventHandler OnQueryDragEnabled;
        event _IDmcEvents_OnQueryDropEnabledEventHandler OnQueryDropEnabled;
    }
}
