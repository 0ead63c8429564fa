/*
 * Declares the IUnknown-based event interface of a control and its managed event mapping. Each
 * IIvcEvents method has a delegate type with the same parameters and an event of the same name on
 * IIvcEvents_Event, which the ComEventInterface attribute ties to IIvcEvents_EventProvider. The
 * before-paint and before-zone-drawing calls pass a ref bool that a handler can set, while the
 * matching After calls carry no such flag.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Methods are called through the vtable in the order declared here, so moving or inserting a
    /// method changes which call a sink receives.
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
    /// ComVisible(false) keeps these delegate types out of what is exposed to COM; they exist only
    /// for managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_MouseButtonDownEventHandler([In] int MButton, [In] int PosX, [In] int PosY);
    
    /// <summary>
    /// Both button delegates share the same MButton, PosX and PosY parameter list.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_MouseButtonUpEventHandler([In] int MButton, [In] int PosX, [In] int PosY);
    
    /// <summary>
    /// MouseMovedTo reports only a position, unlike the button events, which also pass MButton.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_MouseMovedToEventHandler([In] int PosX, [In] int PosY);
    
    /// <summary>
    /// ReorderingFinished, like BeforeZonesChanged, passes no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_ReorderingFinishedEventHandler();
    
    /// <summary>
    /// CancelDefaultDrawing is passed by ref as both In and Out, so the value a handler leaves
    /// there travels back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_BeforeCustomPaintEventHandler([In] int left, [In] int top, [In] int Width, [In] int Height, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC, [In] [Out] ref bool CancelDefaultDrawing);
    
    /// <summary>
    /// DC arrives as an int tagged OLE_HANDLE, the same as in the before delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_AfterCustomPaintEventHandler([In] int left, [In] int top, [In] int Width, [In] int Height, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC);
    
    /// <summary>
    /// Rects is marshalled as a VARIANT, which the handler receives as an object.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_BeforeZoneCustomDrawingEventHandler([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC, [In] [Out] ref bool CancelDefaultDrawing);
    
    /// <summary>
    /// The after-zone delegate has the same parameters as the before-zone one, minus
    /// CancelDefaultDrawing.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_AfterZoneCustomDrawingEventHandler([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int DC);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_ActiveZoneChangedEventHandler([In] int ZoneIndex);
    
    [ComVisible(false)]
    public delegate void IIvcEvents_BeforeZonesChangedEventHandler();
    
    /// <summary>
    /// AfterZonesChanged carries a ZoneIndex and a Change code, while BeforeZonesChanged carries
    /// nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIvcEvents_AfterZonesChangedEventHandler([In] int ZoneIndex, [In] int Change);
    
    /// <summary>
    /// The runtime creates IIvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(IIvcEvents), typeof(IIvcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IIvcEvents_Event {
        /// <summary>
        /// Each event's delegate type matches the IIvcEvents method of the same name, so a handler
        /// receives exactly that method's arguments.
        /// </summary>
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
}
