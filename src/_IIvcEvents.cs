/*
 * Declares the dispatch event interface a COM control fires for mouse input, reordering, painting
 * and zone changes, plus a hidden interface that C# code subscribes through. The control calls
 * members of the first interface through IDispatch and picks each one by its DispId. Adding a
 * handler connects the event provider to the control's source interface named by the Guid. After
 * that, each firing reaches the delegate with the arguments the control sends. Only the two Before
 * painting events pass a value back, through their by-reference cancel flags.
 */
namespace LormeFen {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the source interface the control publishes, because the connection to
    /// the control is requested by this value; with a different Guid, no handler is ever connected.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("31CC662F-3FA6-474F-99F3-A806A54E6BD1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IIvcEvents {
        
        /// <summary>
        /// The control passes these DispId numbers to Invoke to choose a member, so each number
        /// must stay paired with its method; swapping two would hand one event's arguments to the
        /// other event's handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void MouseButtonDown([In] int MButton, [In] int PosX, [In] int PosY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void MouseButtonUp([In] int MButton, [In] int PosX, [In] int PosY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MouseMovedTo([In] int PosX, [In] int PosY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ReorderingFinished();
        
        /// <summary>
        /// CancelDefaultDrawing is by reference, so whatever a handler leaves in it goes back to
        /// the control after the call; DC is a device-context handle carried as a 32-bit int, per
        /// the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void BeforeCustomPaint([In] int left, [In] int top, [In] int Width, [In] int Height, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC, [In] [Out] ref bool CancelDefaultDrawing);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void AfterCustomPaint([In] int left, [In] int top, [In] int Width, [In] int Height, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC);
        
        /// <summary>
        /// Rects is marshaled as a VARIANT and arrives as a plain object, so a handler must check
        /// its runtime type before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void BeforeZoneCustomDrawing([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC, [In] [Out] ref bool CancelDefaultDrawing);
        
        /// <summary>
        /// Takes the same arguments as BeforeZoneCustomDrawing except the by-reference flag, so
        /// nothing a handler sets here reaches the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void AfterZoneCustomDrawing([In] int ZoneIndex, [In] [MarshalAs(UnmanagedType.Struct)] object Rects, [In] bool Active, [In] bool Selected, [ComAliasName("stdole.OLE_HANDLE")] [In] int DC);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void ActiveZoneChanged([In] int ZoneIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void BeforeZonesChanged();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void AfterZonesChanged([In] int ZoneIndex, [In] int Change);
    }

    /// <summary>
    /// The runtime creates _IIvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(_IIvcEvents), typeof(_IIvcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IIvcEvents_Event {
        /// <summary>
        /// A C# += or -= on the MouseButtonDown event calls this add_ or remove_ method, and each
        /// pair below works the same way for its own event.
        /// </summary>
        void add_MouseButtonDown(_IIvcEvents_MouseButtonDownEventHandler A_1);
        void remove_MouseButtonDown(_IIvcEvents_MouseButtonDownEventHandler A_1);

        void add_MouseButtonUp(_IIvcEvents_MouseButtonUpEventHandler A_1);
        void remove_MouseButtonUp(_IIvcEvents_MouseButtonUpEventHandler A_1);

        void add_MouseMovedTo(_IIvcEvents_MouseMovedToEventHandler A_1);
        void remove_MouseMovedTo(_IIvcEvents_MouseMovedToEventHandler A_1);

        void add_ReorderingFinished(_IIvcEvents_ReorderingFinishedEventHandler A_1);
        void remove_ReorderingFinished(_IIvcEvents_ReorderingFinishedEventHandler A_1);

        void add_BeforeCustomPaint(_IIvcEvents_BeforeCustomPaintEventHandler A_1);
        void remove_BeforeCustomPaint(_IIvcEvents_BeforeCustomPaintEventHandler A_1);

        void add_AfterCustomPaint(_IIvcEvents_AfterCustomPaintEventHandler A_1);
        void remove_AfterCustomPaint(_IIvcEvents_AfterCustomPaintEventHandler A_1);

        void add_BeforeZoneCustomDrawing(_IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1);
        void remove_BeforeZoneCustomDrawing(_IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1);

        void add_AfterZoneCustomDrawing(_IIvcEvents_AfterZoneCustomDrawingEventHandler A_1);
        void remove_AfterZoneCustomDrawing(_IIvcEvents_AfterZoneCustomDrawingEventHandler A_1);

        void add_ActiveZoneChanged(_IIvcEvents_ActiveZoneChangedEventHandler A_1);
        void remove_ActiveZoneChanged(_IIvcEvents_ActiveZoneChangedEventHandler A_1);

        void add_BeforeZonesChanged(_IIvcEvents_BeforeZonesChangedEventHandler A_1);
        void remove_BeforeZonesChanged(_IIvcEvents_BeforeZonesChangedEventHandler A_1);

        void add_AfterZonesChanged(_IIvcEvents_AfterZonesChangedEventHandler A_1);
        void remove_AfterZonesChanged(_IIvcEvents_AfterZonesChangedEventHandler A_1);
    }
}
