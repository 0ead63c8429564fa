namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Hidden IUnknown helper for automatic colours, keyed by an integer display colour id. For
    /// these interfaces the runtime calls through the vtable, so method order must not change.
    /// </summary>
    [ComImport]
    [GuidAttribute("64161DA2-3D15-4ED3-8D33-E40E84D8E7EB")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IHWfvcColorHelper {
        
        /// <summary>
        /// Reports whether the colour for this id is currently automatic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsColorAuto([InAttribute()] int dispColor);
        
        /// <summary>
        /// Switches the colour for this id between automatic and fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColorAuto([InAttribute()] int dispColor, [InAttribute()] bool bAuto);
        
        /// <summary>
        /// Returns an OLE_COLOR as an unsigned 32-bit value; unsigned keeps values with the high
        /// bit set from turning negative.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetColorAutoValue([InAttribute()] int dispColor);
    }
    
    /// <summary>
    /// The dispatch interface for the control
    /// </summary>
    [ComImport]
    [GuidAttribute("4488E994-91FD-4CDE-AC9A-2839C5D79831")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIvc {
        
        
        /// <summary>
        ///Attach
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        /// <summary>
        ///Detach
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
        
        /// <summary>
        ///get the MenuItems property
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_MenuItems([InAttribute()] IVCTOOLBARBUTTON Group);
        
        /// <summary>
        ///set the MenuItems property
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MenuItems([InAttribute()] IVCTOOLBARBUTTON Group, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        ///convert Image coordinates to View coordinates
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvImgToView([InAttribute()] int ImgX, [InAttribute()] int ImgY, out int ViewX, out int ViewY);
        
        /// <summary>
        ///convert View coordinates to Image coordinates
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvViewToImg([InAttribute()] int ViewX, [InAttribute()] int ViewY, out int ImgX, out int ImgY);
        
        /// <summary>
        ///print image
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintImage();
        
        /// <summary>
        ///update the size and position of the control
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCtrlRect([InAttribute()] ref IPRORECT Rect);
        
        /// <summary>
        ///update the control
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCtrl();
        
        /// <summary>
        ///Scroll the image view so the rectangle is visible
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnsureVisible([InAttribute()] ref IPRORECT Rect);
        
        /// <summary>
        ///Activate the mode of highlight-rectangle
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HighlightRect([InAttribute()] ref IPRORECT Rect);
        
        /// <summary>
        ///get the current state of a command
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCommandState([InAttribute()] IVCTOOLBARBUTTON Command, out bool Checked, out bool Enabled);
        
        /// <summary>
        ///execute command
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecuteCommand([InAttribute()] IVCTOOLBARBUTTON Command);
        
        /// <summary>
        ///convert Image coordinates to Device coordinates
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvImgToDevice([InAttribute()] int ImgX, [InAttribute()] int ImgY, out int DeviceX, out int DeviceY);
        
        /// <summary>
        ///convert Device coordinates to Image coordinates
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvDeviceToImg([InAttribute()] int DeviceX, [InAttribute()] int DeviceY, out int ImgX, out int ImgY);
        
        /// <summary>
        ///convert Image coordinates to Window coordinates
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvImgToWindow([InAttribute()] int ImgX, [InAttribute()] int ImgY, out int WindowX, out int WindowY);
        
        /// <summary>
        ///convert Window coordinates to Image coordinates
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvWindowToImg([InAttribute()] int WindowX, [InAttribute()] int WindowY, out int ImgX, out int ImgY);
    }
    
    /// <summary>
    /// Hidden IUnknown helper for columns; the vtable order of its members must match the native
    /// interface, so new methods go at the end only.
    /// </summary>
    [ComImport]
    [GuidAttribute("B0171AC1-696C-476D-9E83-765C982A5344")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface IHDmc {
        
        /// <summary>
        /// Returns a flag for the column at the given index; the bool return travels as a four-byte
        /// Win32 BOOL under default COM marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetColumn([InAttribute()] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColumnFlags();
    }
    
    /// <summary>
    /// Hidden IUnknown helper for workflow steps, with the same shape as the column helper; vtable
    /// order is binding in the same way.
    /// </summary>
    [ComImport]
    [GuidAttribute("0E6800D0-0D34-4BF6-B4A8-B74B48CF98FD")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface IHWfc {
        
        /// <summary>
        /// Returns a flag for the step at the given index, marshaled the same way as the column
        /// lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSteps([InAttribute()] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepsFlags();
    }
    
    /// <summary>
    /// Hidden IUnknown helper with a single method; because the interface is IUnknown-based,
    /// callers reach it through a cast on the object and not through late binding.
    /// </summary>
    [ComImport]
    [GuidAttribute("5C1DD8FE-6DD6-4BF4-8FCD-35B54AAB9425")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IHWfvc {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateWFDesc();
    }
    
    /// <summary>
    /// Outgoing event interface raised by the viewer; hosts implement it or bind to the matching
    /// delegates below, and the member order forms its vtable.
    /// </summary>
    [ComImport]
    [GuidAttribute("27A1F6F8-A176-4D9A-90E1-3A147BC915A0")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIvcEvents {
        
        /// <summary>
        ///MouseButtonDown
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseButtonDown([InAttribute()] int MButton, [InAttribute()] int PosX, [InAttribute()] int PosY);
        
        /// <summary>
        ///MouseButtonUp
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseButtonUp([InAttribute()] int MButton, [InAttribute()] int PosX, [InAttribute()] int PosY);
        
        /// <summary>
        ///MouseMovedTo
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMovedTo([InAttribute()] int PosX, [InAttribute()] int PosY);
        
        /// <summary>
        ///ReorderingFinished
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReorderingFinished();
        
        /// <summary>
        ///BeforeCustomPaint
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeCustomPaint([InAttribute()] int left, [InAttribute()] int top, [InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] [ComAliasName("stdole.OLE_HANDLE")] int DC, [InAttribute()] [OutAttribute()] ref bool CancelDefaultDrawing);
        
        /// <summary>
        ///AfterCustomPaint
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterCustomPaint([InAttribute()] int left, [InAttribute()] int top, [InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] [ComAliasName("stdole.OLE_HANDLE")] int DC);
        
        /// <summary>
        ///BeforeZoneCustomDrawing
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeZoneCustomDrawing([InAttribute()] int ZoneIndex, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Rects, [InAttribute()] bool Active, [InAttribute()] bool Selected, [InAttribute()] [ComAliasName("stdole.OLE_HANDLE")] int DC, [InAttribute()] [OutAttribute()] ref bool CancelDefaultDrawing);
        
        /// <summary>
        ///AfterZoneCustomDrawing
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterZoneCustomDrawing([InAttribute()] int ZoneIndex, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Rects, [InAttribute()] bool Active, [InAttribute()] bool Selected, [InAttribute()] [ComAliasName("stdole.OLE_HANDLE")] int DC);
        
        /// <summary>
        ///ActiveZoneChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActiveZoneChanged([InAttribute()] int ZoneIndex);
        
        /// <summary>
        ///BeforeZonesChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeZonesChanged();
        
        /// <summary>
        ///AfterZonesChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterZonesChanged([InAttribute()] int ZoneIndex, [InAttribute()] int Change);
    }
    
    /// <summary>
    /// Dual dispatch interface for the scanner panel; it has the same Attach and Detach dispatch
    /// ids as the viewer interface, so the two share that numbering.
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
    
    /// <summary>
    /// The delegates below mirror the event methods one to one; a signature change on either side
    /// must be copied to the other or event binding fails.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_MouseButtonDownEventHandler([In] int MButton, [In] int PosX, [In] int PosY);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_MouseButtonUpEventHandler([In] int MButton, [In] int PosX, [In] int PosY);
    
    /// <summary>
    /// Move events carry positions only and no button state; handlers needing it must track it from
    /// the down and up events.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_MouseMovedToEventHandler([In] int PosX, [In] int PosY);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_ReorderingFinishedEventHandler();
    
    /// <summary>
    /// CancelDefaultDrawing is by ref so a handler can set it to true to stop the control's own
    /// painting for that area.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_BeforeCustomPaintEventHandler([In] int left, [In] int top, [In] int Width, [In] int Height, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC, [In] [Out] ref bool CancelDefaultDrawing);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_AfterCustomPaintEventHandler([In] int left, [In] int top, [In] int Width, [In] int Height, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC);
    
    /// <summary>
    /// Rects arrives as a VARIANT, so handlers must inspect its runtime type before use.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_BeforeZoneCustomDrawingEventHandler([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC, [In] [Out] ref bool CancelDefaultDrawing);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_AfterZoneCustomDrawingEventHandler([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_ActiveZoneChangedEventHandler([In] int ZoneIndex);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_BeforeZonesChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void IIvcEvents_AfterZonesChangedEventHandler([In] int ZoneIndex, [In] int Change);
    
    /// <summary>
    /// The runtime creates IIvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(IIvcEvents), typeof(IIvcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IIvcEvents_Event {
        event IIvcEvents_MouseButtonDownEventHandler MouseButtonDown;
        event IIvcEvents_MouseButtonUpEventHandler MouseButtonUp;
        event IIvcEvents_MouseMovedToEventHandler MouseMovedTo;
        event IIvcEvents_ReorderingFinishedEventHandler ReorderingFinished;
        event IIvcEvents_BeforeCustomPaintEventHandler BeforeCustomPaint;
        event IIvcEvents_AfterCustomPaintEventHandler AfterCustomPaint;
        event IIvcEvents_BeforeZoneCustomDrawingEventHandler BeforeZoneCustomDrawing;
        event IIvcEvents_AfterZoneCustomDrawingEventHandler AfterZoneCustomDrawing;
        event IIvcEvents_ActiveZoneChangedEventHandler ActiveZoneChanged;
        event IIvcEvents_BeforeZonesChangedEventHandler BeforeZonesChanged;
        event IIvcEvents_AfterZonesChangedEventHandler AfterZonesChanged;
    }
    
    /// <summary>
    /// Field order is the binary layout passed by ref to the control, so top comes before left;
    /// reordering fields or changing Pack=4 would make the native side read the wrong values.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [GuidAttribute("75CC67FD-84B7-480E-9C73-D8A353A3DA60")]
    public struct IPRORECT {
        /// <summary>
        /// Vertical offset comes first here, so an initializer written as left, top, width, height
        /// in positional order fills the wrong fields.
        /// </summary>
        public int top;
        public int left;
        /// <summary>
        /// Size is stored as width and height, not right and bottom: a rectangle from (10,20) to
        /// (110,70) is top=20, left=10, Width=100, Height=50.
        /// </summary>
        public int Width;
        public int Height;
    }
}
