/*
 * Declares the managed side of a COM event source with five callbacks: delegates for managed
 * handlers, the vtable-bound IWfvcEvents a sink must implement, and IWfvcEvents_Event, which
 * exposes them as .NET events. Three callbacks return a bool to the source; OnWorkflowChanged and
 * OnViewerModeChanged return nothing.
 */
namespace LormeFen {
    /// <summary>
    /// These delegates are the managed form of the source interface methods, and their signatures
    /// must stay identical to IWfvcEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IWfvcEvents_OnKeyPressedEventHandler([System.Runtime.InteropServices.InAttribute()] int lVKeyCode, [System.Runtime.InteropServices.InAttribute()] int lKeyEvent, [System.Runtime.InteropServices.InAttribute()] int lItemID);

    /// <summary>
    /// The bool return carries a handler's answer back to the source through the sink; lPosX, lPosY
    /// and lClickEvent are passed on unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IWfvcEvents_OnObjectClickedEventHandler([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lObjectID);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IWfvcEvents_OnStationClickedEventHandler([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lStationID);

    /// <summary>
    /// ComAliasName records the type library name EViewerMode for the parameter without changing
    /// how it marshals.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWfvcEvents_OnViewerModeChangedEventHandler([System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EViewerMode")] LormeFen.EViewerMode eNewViewerMode);

    /// <summary>
    /// Takes no arguments, so a handler learns only that the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWfvcEvents_OnWorkflowChangedEventHandler();

    /// <summary>
    /// An IUnknown-only interface with no DispIds. Calls bind by vtable slot, so declaration
    /// order is the binary contract. Reordering, inserting or removing a member shifts every later
    /// slot.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00559937-51C4-46D8-9D94-54595550A995")]
    public interface IWfvcEvents 
    {
        /// <summary>
        /// OnWorkflowChanged occupies the first slot after the IUnknown methods; the delegates
        /// above are declared in a different order, which does not matter because delegates have no
        /// slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnWorkflowChanged();

        /// <summary>
        /// The bool return marshals as a 4-byte Win32 BOOL by default, which the source reads as
        /// the handler's answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnStationClicked([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lStationID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnObjectClicked([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lObjectID);

        /// <summary>
        /// IWfvcEvents_SinkHelper names these parameters A_1 to A_3; COM ignores parameter names
        /// because binding is by slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnKeyPressed([System.Runtime.InteropServices.InAttribute()] int lVKeyCode, [System.Runtime.InteropServices.InAttribute()] int lKeyEvent, [System.Runtime.InteropServices.InAttribute()] int lItemID);

        /// <summary>
        /// The last slot; a member appended after it leaves every earlier slot in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnViewerModeChanged([System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EViewerMode")] LormeFen.EViewerMode eNewViewerMode);
    }

    /// <summary>
    /// The runtime creates IWfvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(LormeFen.IWfvcEvents), typeof(LormeFen.IWfvcEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IWfvcEvents_Event 
    {
        /// <summary>
        /// These events use the delegate types above, so a handler's signature must match the
        /// IWfvcEvents method of the same name.
        /// </summary>
        event LormeFen.IWfvcEvents_OnWorkflowChangedEventHandler OnWorkflowChanged;
        /// <summary>
        /// When several handlers are combined in one delegate, invoking it returns only the last
        /// handler's bool.
        /// </summary>
        event LormeFen.IWfvcEvents_OnStationClickedEventHandler OnStationClicked;
        event LormeFen.IWfvcEvents_OnObjectClickedEventHandler OnObjectClicked;
        event LormeFen.IWfvcEvents_OnKeyPressedEventHandler OnKeyPressed;
        event LormeFen.IWfvcEvents_OnViewerModeChangedEventHandler OnViewerModeChanged;
    }
}
