namespace LormeFen {
    /// <summary>
    /// Dual, non-extensible interface that also supports late binding, so callers
    /// can reach members through IDispatch by DispId as well as through the vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8F34803F-C72E-4C84-8341-284C5B13CF59")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWfvc 
    {
        /// <summary>
        /// Every member is InternalCall because the runtime routes the call to the native object.
        /// No managed body exists or may be added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Detach();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void UpdateCtrl();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void SetDefaultColors();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void EnsureStationVisible([System.Runtime.InteropServices.InAttribute()] int StationIndex, [System.Runtime.InteropServices.InAttribute()] bool Partial);

        /// <summary>
        /// Returns three values through out parameters: the kind of element under (x, y), plus two
        /// ids for the item and sub-item found there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void HitTest([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EWFVHitTestResult")] out LormeFen.EWFVHitTestResult HitRes, out uint ItemID, out uint SubItemID);

        /// <summary>
        /// The string comes back as a BSTR, which the marshaler converts to a managed string and
        /// frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryNodeInfo([System.Runtime.InteropServices.InAttribute()] int lID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EInfoType")] LormeFen.EInfoType InfoType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void PopupToolTip([System.Runtime.InteropServices.InAttribute()] int lID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ToggleNode([System.Runtime.InteropServices.InAttribute()] int lID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void CollapseAllNodes();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void ExpandAllNodes();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void Clear();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void Reload();
    }

    /// <summary>
    /// These delegates are the managed form of the source interface methods, and their signatures
    /// must stay identical to IWfvcEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IWfvcEvents_OnKeyPressedEventHandler([System.Runtime.InteropServices.InAttribute()] int lVKeyCode, [System.Runtime.InteropServices.InAttribute()] int lKeyEvent, [System.Runtime.InteropServices.InAttribute()] int lItemID);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IWfvcEvents_OnObjectClickedEventHandler([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lObjectID);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IWfvcEvents_OnStationClickedEventHandler([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lStationID);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWfvcEvents_OnViewerModeChangedEventHandler([System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EViewerMode")] LormeFen.EViewerMode eNewViewerMode);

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
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnWorkflowChanged();

        /// <summary>
        /// Position, click event and station id arrive as plain ints. The bool result goes back to
        /// the native caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnStationClicked([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lStationID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnObjectClicked([System.Runtime.InteropServices.InAttribute()] int lPosX, [System.Runtime.InteropServices.InAttribute()] int lPosY, [System.Runtime.InteropServices.InAttribute()] int lClickEvent, [System.Runtime.InteropServices.InAttribute()] int lObjectID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnKeyPressed([System.Runtime.InteropServices.InAttribute()] int lVKeyCode, [System.Runtime.InteropServices.InAttribute()] int lKeyEvent, [System.Runtime.InteropServices.InAttribute()] int lItemID);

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
        event LormeFen.IWfvcEvents_OnWorkflowChangedEventHandler OnWorkflowChanged;
        event LormeFen.IWfvcEvents_OnStationClickedEventHandler OnStationClicked;
        event LormeFen.IWfvcEvents_OnObjectClickedEventHandler OnObjectClicked;
        event LormeFen.IWfvcEvents_OnKeyPressedEventHandler OnKeyPressed;
        event LormeFen.IWfvcEvents_OnViewerModeChangedEventHandler OnViewerModeChanged;
    }

    /// <summary>
    /// Coclass interface of IvcClass: IIvc and the events of _IIvcEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4488E994-91FD-4CDE-AC9A-2839C5D79831")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LormeFen.IvcClass))]
    public interface Ivc : LormeFen.IIvc, LormeFen._IIvcEvents_Event 
    {
    }

    /// <summary>
    /// No class interface is generated (ClassInterfaceType.None), so only the listed interfaces are
    /// exposed. FCanCreate marks the coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EC3B3C80-5E25-414F-B10D-B98D217ED1A9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("LormeFen._IIvcEvents\0LormeFen.IIvcEvents\0\0")]
    public class IvcClass : LormeFen.IIvc, LormeFen.Ivc, LormeFen._IIvcEvents_Event, LormeFen.ICmnVisual, LormeFen.IIvcEvents_Event 
    {
        /// <summary>
        /// The class members repeat the interface members with the same DispIds. A DispId that
        /// drifts from the interface breaks late-bound calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Detach();

        /// <summary>
        /// The getter and setter share DispId 114, which makes them one indexed property,
        /// MenuItems[Group]. The value travels as a VARIANT (UnmanagedType.Struct).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern object get_MenuItems([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Group);

        /// <summary>
        /// The setter takes the same Group index as the getter, followed by the new VARIANT value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern void set_MenuItems([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Group, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

        /// <summary>
        /// The view/image conversion pair is meant to be used in both directions. Results are ints,
        /// so any fractional part of a scaled coordinate is lost on the round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern void ConvImgToView([System.Runtime.InteropServices.InAttribute()] int ImgX, [System.Runtime.InteropServices.InAttribute()] int ImgY, out int ViewX, out int ViewY);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern void ConvViewToImg([System.Runtime.InteropServices.InAttribute()] int ViewX, [System.Runtime.InteropServices.InAttribute()] int ViewY, out int ImgX, out int ImgY);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern void PrintImage();

        /// <summary>
        /// The rectangle is passed by reference with InAttribute, so the native side receives a
        /// pointer to the struct. Changes it makes are not copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern void UpdateCtrlRect([System.Runtime.InteropServices.InAttribute()] ref LormeFen.IPRORECT Rect);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern void UpdateCtrl();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern void EnsureVisible([System.Runtime.InteropServices.InAttribute()] ref LormeFen.IPRORECT Rect);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual extern void HighlightRect([System.Runtime.InteropServices.InAttribute()] ref LormeFen.IPRORECT Rect);

        /// <summary>
        /// Reports two independent flags for one command. Callers read both out values after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern void GetCommandState([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Command, out bool Checked, out bool Enabled);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual extern void ExecuteCommand([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Command);

        /// <summary>
        /// There are three coordinate spaces besides the image: view, device and window. Each pair
        /// converts one of them to and from image coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual extern void ConvImgToDevice([System.Runtime.InteropServices.InAttribute()] int ImgX, [System.Runtime.InteropServices.InAttribute()] int ImgY, out int DeviceX, out int DeviceY);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        public virtual extern void ConvDeviceToImg([System.Runtime.InteropServices.InAttribute()] int DeviceX, [System.Runtime.InteropServices.InAttribute()] int DeviceY, out int ImgX, out int ImgY);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual extern void ConvImgToWindow([System.Runtime.InteropServices.InAttribute()] int ImgX, [System.Runtime.InteropServices.InAttribute()] int ImgY, out int WindowX, out int WindowY);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        public virtual extern void ConvWindowToImg([System.Runtime.InteropServices.InAttribute()] int WindowX, [System.Runtime.InteropServices.InAttribute()] int WindowY, out int ImgX, out int ImgY);

        /// <summary>
        /// Int_Attach and Int_Detach carry no DispId, so they can be reached only through the
        /// vtable of the interface that declares them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();

        /// <summary>
        /// Handlers added here go to the providers that _IIvcEvents_Event and IIvcEvents_Event name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseButtonDown(LormeFen._IIvcEvents_MouseButtonDownEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseButtonDown(LormeFen._IIvcEvents_MouseButtonDownEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseButtonUp(LormeFen._IIvcEvents_MouseButtonUpEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseButtonUp(LormeFen._IIvcEvents_MouseButtonUpEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseMovedTo(LormeFen._IIvcEvents_MouseMovedToEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseMovedTo(LormeFen._IIvcEvents_MouseMovedToEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReorderingFinished(LormeFen._IIvcEvents_ReorderingFinishedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReorderingFinished(LormeFen._IIvcEvents_ReorderingFinishedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeCustomPaint(LormeFen._IIvcEvents_BeforeCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeCustomPaint(LormeFen._IIvcEvents_BeforeCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterCustomPaint(LormeFen._IIvcEvents_AfterCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterCustomPaint(LormeFen._IIvcEvents_AfterCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeZoneCustomDrawing(LormeFen._IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeZoneCustomDrawing(LormeFen._IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterZoneCustomDrawing(LormeFen._IIvcEvents_AfterZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterZoneCustomDrawing(LormeFen._IIvcEvents_AfterZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveZoneChanged(LormeFen._IIvcEvents_ActiveZoneChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveZoneChanged(LormeFen._IIvcEvents_ActiveZoneChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeZonesChanged(LormeFen._IIvcEvents_BeforeZonesChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeZonesChanged(LormeFen._IIvcEvents_BeforeZonesChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterZonesChanged(LormeFen._IIvcEvents_AfterZonesChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterZonesChanged(LormeFen._IIvcEvents_AfterZonesChangedEventHandler A_1);

        public virtual extern event LormeFen.IIvcEvents_MouseButtonDownEventHandler MouseButtonDown;

        public virtual extern event LormeFen.IIvcEvents_MouseButtonUpEventHandler MouseButtonUp;

        public virtual extern event LormeFen.IIvcEvents_MouseMovedToEventHandler MouseMovedTo;

        public virtual extern event LormeFen.IIvcEvents_ReorderingFinishedEventHandler ReorderingFinished;

        public virtual extern event LormeFen.IIvcEvents_BeforeCustomPaintEventHandler BeforeCustomPaint;

        public virtual extern event LormeFen.IIvcEvents_AfterCustomPaintEventHandler AfterCustomPaint;

        public virtual extern event LormeFen.IIvcEvents_BeforeZoneCustomDrawingEventHandler BeforeZoneCustomDrawing;

        public virtual extern event LormeFen.IIvcEvents_AfterZoneCustomDrawingEventHandler AfterZoneCustomDrawing;

        public virtual extern event LormeFen.IIvcEvents_ActiveZoneChangedEventHandler ActiveZoneChanged;

        public virtual extern event LormeFen.IIvcEvents_BeforeZonesChangedEventHandler BeforeZonesChanged;

        public virtual extern event LormeFen.IIvcEvents_AfterZonesChangedEventHandler AfterZonesChanged;
    }

    /// <summary>
    /// Coclass interface of SpcClass: ISpc.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6B09C3B5-FD92-4E27-8568-F95F82DB374C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LormeFen.SpcClass))]
    public interface Spc : LormeFen.ISpc 
    {
    }

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D6770BB8-693B-45C3-86E8-349D06B9FF8F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SpcClass : LormeFen.ISpc, LormeFen.Spc, LormeFen.ICmnVisual 
    {
        /// <summary>
        /// This Attach takes a scanner object as IUnknown, where the viewers take a document. It
        /// shares DispId 20 with the other Attach members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Attach([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Scanner);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Detach();

        /// <summary>
        /// The parent window handle is declared as LONG_PTR in the type library and marshaled here
        /// as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void ShowCtrl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.LONG_PTR")] int hParentHWND);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
    }

    /// <summary>
    /// The GUID on each enum identifies it in the type library. Member values are part of the
    /// binary contract and must not change.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2850AC74-355F-4163-8772-AADFAD7A0312")]
    public enum TECFORMATS
    {
        TEC_FMT_PLAINTEXT = 0,
        TEC_FMT_FORMATTEDTEXT = 1,
        TEC_FMT_TRUEPAGE = 2,
    }

    /// <summary>
    /// These are special zoom values that sit beside ordinary factors. Page width is -1 and whole
    /// page is 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0EDCE909-CFAA-4049-886B-E75DF9C2C44A")]
    public enum TECSPECZOOMFACTORS
    {
        TEC_ZOOM_PAGEWIDTH = -1,
        TEC_ZOOM_WHOLEPAGE = 0,
    }

    /// <summary>
    /// Codes are laid out in blocks. A TEC_GRP_ value opens each block and the commands of that
    /// group follow it, for example TEC_GRP_ZOOM 80 followed by zoom commands 81 to 90. New codes
    /// need a free number inside the right block.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EA94C3F4-BE32-402A-A46D-945271F1CFAE")]
    public enum TECCOMMAND
    {
        TEC_GRP_MAIN = 0,
        TEC_CMD_PRINT = 10,
        TEC_CMD_UNDO = 20,
        TEC_CMD_REDO = 21,
        TEC_CMD_CUT = 22,
        TEC_CMD_COPY = 23,
        TEC_CMD_PASTE = 24,
        TEC_CMD_CLEAR = 25,
        TEC_CMD_SELECTALL = 26,
        TEC_CMD_FINDDLG = 27,
        TEC_CMD_REPLACEDLG = 28,
        TEC_GRP_VIEW = 40,
        TEC_CMD_VIEW_PLAINTEXT = 41,
        TEC_CMD_VIEW_FORMATTEDTEXT = 42,
        TEC_CMD_VIEW_TRUEPAGE = 43,
        TEC_CMD_TOGGLE_NONPRCHARS = 50,
        TEC_CMD_TOGGLE_HEADERFOOTER = 51,
        TEC_CMD_TOGGLE_READINGORDER = 52,
        TEC_CMD_TOGGLE_CHARMAPBAR = 53,
        TEC_CMD_TOGGLE_RULERBAR = 54,
        TEC_CMD_TOGGLE_FORMATBAR = 55,
        TEC_CMD_TOGGLE_FORMDRAWINGBAR = 56,
        TEC_CMD_TOGGLE_FORMARRANGEBAR = 57,
        TEC_CMD_TOGGLE_STATUSBAR = 58,
        TEC_CMD_TOGGLE_PROOFBAR = 59,
        TEC_CMD_TOGGLE_VERIFIER = 60,
        TEC_CMD_TOGGLE_CUSTOMBAR = 61,
        TEC_CMD_TOGGLE_CUSTOMMENU = 62,
        TEC_CMD_TOGGLE_WORDWRAP = 63,
        /// <summary>
        /// The percentage in each zoom command name does not match its numeric code.
        /// TEC_CMD_ZOOM_100 is 87, not 100.
        /// </summary>
        TEC_GRP_ZOOM = 80,
        TEC_CMD_ZOOM_PAGEWIDTH = 81,
        TEC_CMD_ZOOM_WHOLEPAGE = 82,
        TEC_CMD_ZOOM_10 = 83,
        TEC_CMD_ZOOM_25 = 84,
        TEC_CMD_ZOOM_50 = 85,
        TEC_CMD_ZOOM_75 = 86,
        TEC_CMD_ZOOM_100 = 87,
        TEC_CMD_ZOOM_150 = 88,
        TEC_CMD_ZOOM_200 = 89,
        TEC_CMD_ZOOM_500 = 90,
        TEC_GRP_MMTUNIT = 100,
        TEC_CMD_MMTUNIT_INCHES = 101,
        TEC_CMD_MMTUNIT_CENTIMETERS = 102,
        TEC_CMD_MMTUNIT_POINTS = 103,
        TEC_CMD_MMTUNIT_PICAS = 104,
        TEC_CMD_FONTDLG = 120,
        TEC_CMD_FONT_BOLD = 121,
        TEC_CMD_FONT_ITALIC = 122,
        TEC_CMD_FONT_UNDERLINE = 123,
        TEC_CMD_FONT_STRIKETHRU = 124,
        TEC_CMD_FONT_SUPERSCRIPT = 125,
        TEC_CMD_FONT_SUBSCRIPT = 126,
        TEC_CMD_PARADLG = 140,
        TEC_GRP_PARAALIGN = 150,
        TEC_CMD_PARAALIGN_LEFT = 151,
        TEC_CMD_PARAALIGN_CENTER = 152,
        TEC_CMD_PARAALIGN_RIGHT = 153,
        TEC_CMD_PARAALIGN_JUSTIFY = 154,
        TEC_CMD_PARA_BULLETS = 160,
        TEC_CMD_PARA_NUMBERING = 161,
        TEC_CMD_BULNUMDLG = 170,
        TEC_CMD_TABSDLG = 171,
        TEC_CMD_DROPCAPDLG = 172,
        TEC_CMD_STYLEDLG = 173,
        TEC_GRP_EDITPICTURE = 190,
        TEC_CMD_EDITPICTURE = 191,
        TEC_CMD_EDITPICTUREDLG = 192,
        TEC_CMD_MERGECELLS = 200,
        TEC_CMD_SPLITCELLS = 201,
        TEC_GRP_CELLALIGN = 210,
        TEC_CMD_CELLALIGN_TOP = 211,
        TEC_CMD_CELLALIGN_MIDDLE = 212,
        TEC_CMD_CELLALIGN_BOTTOM = 213,
        TEC_CMD_FORM_APPEARANCEDLG = 230,
        TEC_CMD_FORM_PROPSDLG = 231,
        TEC_GRP_FORMALIGN = 240,
        TEC_CMD_FORMALIGN_LEFT = 241,
        TEC_CMD_FORMALIGN_TOP = 242,
        TEC_CMD_FORMALIGN_RIGHT = 243,
        TEC_CMD_FORMALIGN_BOTTOM = 244,
        TEC_CMD_FORMALIGN_CENTERHORZ = 245,
        TEC_CMD_FORMALIGN_CENTERVERT = 246,
        TEC_GRP_FORMORDER = 250,
        TEC_CMD_FORMORDER_BRINGTOFRONT = 251,
        TEC_CMD_FORMORDER_SENDTOBACK = 252,
        TEC_GRP_FORMDRAW = 260,
        TEC_CMD_FORMDRAW_SELECT = 261,
        TEC_CMD_FORMDRAW_TEXT = 262,
        TEC_CMD_FORMDRAW_LINE = 263,
        TEC_CMD_FORMDRAW_RECTANGLE = 264,
        TEC_CMD_FORMDRAW_GRAPHIC = 265,
        TEC_CMD_FORMDRAW_FILLTEXT = 266,
        TEC_CMD_FORMDRAW_COMB = 267,
        TEC_CMD_FORMDRAW_CHECKBOX = 268,
        TEC_CMD_FORMDRAW_CIRCLETEXT = 269,
        TEC_CMD_FORMDRAW_TABLE = 270,
        TEC_CMD_FORM_TOGGLE_HILITE = 280,
        TEC_CMD_FORM_DELETE = 281,
        TEC_GRP_HLINK = 290,
        TEC_CMD_HLINK_EDITDLG = 291,
        TEC_CMD_HLINK_OPEN = 292,
        TEC_CMD_HLINK_REMOVE = 293,
        TEC_CMD_PROOFREADDLG = 300,
        TEC_CMD_NEXTSUSPECT = 301,
        TEC_CMD_TRAINCHARDLG = 302,
        TEC_CMD_EDITTRAININGDLG = 303,
        TEC_CMD_LANGUAGEDLG = 304,
        TEC_CMD_RECHECKPAGE = 305,
        TEC_GRP_LAYOUT_CONVERT = 320,
        TEC_CMD_LAYOUT_CONVERT_TEXT = 321,
        TEC_CMD_LAYOUT_CONVERT_PICTURE = 322,
        TEC_CMD_LAYOUT_CONVERT_TABLE = 323,
        TEC_GRP_LAYOUT_GROUP = 330,
        TEC_CMD_LAYOUT_GROUP_FRAME = 331,
        TEC_CMD_LAYOUT_GROUP_MCAREA = 332,
        TEC_CMD_LAYOUT_UNGROUP = 335,
        TEC_CMD_LAYOUT_FORMAT_FRAMEDLG = 340,
        TEC_CMD_LAYOUT_FORMAT_TEXTBOXDLG = 341,
        TEC_CMD_LAYOUT_FORMAT_TABLEDLG = 342,
        TEC_CMD_LAYOUT_FORMAT_RULELINEDLG = 343,
        TEC_CMD_LAYOUT_TOGGLE_REORDER = 350,
        TEC_CMD_LAYOUT_DELETE = 351,
        TEC_CMD_ZONE_TOGGLE_VALIDATION = 360,
        TEC_CMD_ZONE_FIRST = 361,
        TEC_CMD_ZONE_PREV = 362,
        TEC_CMD_ZONE_NEXT = 363,
        TEC_CMD_ZONE_LAST = 364,
        TEC_CMD_TTS_TOGGLE_SPEECHMODE = 370,
        TEC_CMD_TTS_SPEECHSETTINGSDLG = 371,
        /// <summary>
        /// Negative, so it can never collide with a real command or group code, all of which are 0
        /// or above.
        /// </summary>
        TEC_SEPARATOR = -1,
    }

    [System.Runtime.InteropServices.GuidAttribute("70033C9D-4C6D-4077-921E-5E0CFCBCDF0A")]
    public enum TECMEASUREMENTS
    {
        TEC_MMT_INCHES = 0,
        TEC_MMT_CENTIMETERS = 1,
        TEC_MMT_POINTS = 2,
        TEC_MMT_PICAS = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("E60C263F-C682-4692-9655-7D524210B3FA")]
    public enum TECFINDREPLACEBUTTONS
    {
        TEC_BTN_CLOSE = 0,
        TEC_BTN_FINDNEXT = 1,
        TEC_BTN_REPLACE = 2,
        TEC_BTN_REPLACEALL = 3,
    }

    /// <summary>
    /// Bit flags (1, 2, 4, 8) that callers combine with bitwise OR, for example whole word plus
    /// match case equals 3. Up and down occupy separate bits.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("18269607-F78E-4A8A-AD99-3B4480651573")]
    public enum TECFINDOPTIONS
    {
        TEC_FIND_WHOLEWORD = 1,
        TEC_FIND_MATCHCASE = 2,
        TEC_FIND_UP = 4,
        TEC_FIND_DOWN = 8,
    }

    /// <summary>
    /// Command codes for a separate control. They start at 10 and are not taken from the TECCOMMAND
    /// range.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CACDC381-90C3-439C-862C-2241DEA9ED7D")]
    public enum TVCCOMMAND
    {
        TVC_UNDO = 10,
        TVC_REDO = 11,
    }

    [System.Runtime.InteropServices.GuidAttribute("7C05B15E-C201-487B-BFFF-4384394513E0")]
    public enum TECALIGNMENTS
    {
        TEC_ALIGN_LEFT = 0,
        TEC_ALIGN_CENTERED = 1,
        TEC_ALIGN_RIGHT = 2,
        TEC_ALIGN_JUSTIFIED = 3,
    }

    /// <summary>
    /// Bit flags, so a single proofing result can carry several marks at once, for example suspect
    /// word plus reject char equals 5.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("71AD2B78-F760-45B8-A1FF-49E5783C4817")]
    public enum TECPROOFRESULTS
    {
        TEC_PROOF_SUSPECTWORD = 1,
        TEC_PROOF_NONDICTWORD = 2,
        TEC_PROOF_REJECTCHAR = 4,
        TEC_PROOF_SUSPECTCHAR = 8,
    }
}
