/*
 * Declares a COM control's dispatch event interface for workflow changes, station and object
 * clicks, key presses and viewer-mode changes, plus the hidden interface C# code subscribes
 * through. Adding a handler connects the event provider to the control's source interface by its
 * Guid, and the control then invokes members by DispId. Three of the five events take a
 * by-reference bEnableDefaultProcessing, so only in those does a handler's answer flow back to the
 * control.
 */
namespace LormeFen {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the source interface the control publishes; with any other value, no
    /// handler gets connected.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("46D97172-C158-4183-A890-8F1263C23743")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IWfvcEvents {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnWorkflowChanged();
        
        /// <summary>
        /// bEnableDefaultProcessing is in/out: a handler's answer decides the control's own
        /// reaction, and with no handler the control's value stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnStationClicked([In] int lPosX, [In] int lPosY, [In] int lClickEvent, [In] int lStationID, [In] [Out] ref bool bEnableDefaultProcessing);
        
        /// <summary>
        /// OnObjectClicked mirrors OnStationClicked, with lObjectID in place of lStationID and the
        /// same by-reference flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnObjectClicked([In] int lPosX, [In] int lPosY, [In] int lClickEvent, [In] int lObjectID, [In] [Out] ref bool bEnableDefaultProcessing);
        
        /// <summary>
        /// lVKeyCode is a virtual-key code; the flag works as in OnStationClicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnKeyPressed([In] int lVKeyCode, [In] int lKeyEvent, [In] int lItemID, [In] [Out] ref bool bEnableDefaultProcessing);
        
        /// <summary>
        /// eNewViewerMode is typed as the EViewerMode enum rather than a raw int, so handlers
        /// receive it already in that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnViewerModeChanged([ComAliasName("LormeFen.EViewerMode")] EViewerMode eNewViewerMode);
    }

    /// <summary>
    /// The runtime creates _IWfvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(_IWfvcEvents), typeof(_IWfvcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWfvcEvents_Event {
        /// <summary>
        /// A C# += or -= on an event of this interface calls the matching add_ or remove_ method
        /// here, and the provider named above serves the call.
        /// </summary>
        void add_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1);
        void remove_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1);

        void add_OnStationClicked(_IWfvcEvents_OnStationClickedEventHandler A_1);
        void remove_OnStationClicked(_IWfvcEvents_OnStationClickedEventHandler A_1);

        void add_OnObjectClicked(_IWfvcEvents_OnObjectClickedEventHandler A_1);
        void remove_OnObjectClicked(_IWfvcEvents_OnObjectClickedEventHandler A_1);

        void add_OnKeyPressed(_IWfvcEvents_OnKeyPressedEventHandler A_1);
        void remove_OnKeyPressed(_IWfvcEvents_OnKeyPressedEventHandler A_1);

        void add_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1);
        void remove_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1);
    }
}
