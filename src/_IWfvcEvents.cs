namespace LormeFen {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch event interface of the workflow viewer; the click and key events let the handler
    /// turn default processing on or off.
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
        /// bEnableDefaultProcessing is out, so every handler must set it to decide the control's
        /// own reaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnStationClicked([In] int lPosX, [In] int lPosY, [In] int lClickEvent, [In] int lStationID, out bool bEnableDefaultProcessing);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnObjectClicked([In] int lPosX, [In] int lPosY, [In] int lClickEvent, [In] int lObjectID, out bool bEnableDefaultProcessing);
        
        /// <summary>
        /// lVKeyCode is a virtual-key code; the out flag must be assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnKeyPressed([In] int lVKeyCode, [In] int lKeyEvent, [In] int lItemID, out bool bEnableDefaultProcessing);
        
        /// <summary>
        /// EViewerMode is referenced under this alias; the shown enum is tagEViewerMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnViewerModeChanged([ComAliasName("LormeFen.EViewerMode")] EViewerMode eNewViewerMode);
    }
}
