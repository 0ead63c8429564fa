/*
 * Binds .NET code to a COM object. The Ivc interface carries a CoClass attribute that points at
 * IvcClass, so writing new Ivc() creates an IvcClass. Every member of IvcClass is extern with
 * MethodImplOptions.InternalCall, so the runtime forwards each call to the COM object and runs no
 * managed body. The class declares no fields, so any state lives in the COM object. DispId values
 * let late-bound IDispatch callers reach the same members by number, while events flow back
 * through the two source interfaces listed in ComSourceInterfaces, where each name ends with \0
 * and a second \0 ends the list.
 */
namespace LormeFen {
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
        /// Attach marshals Document as a bare IUnknown pointer, so the marshaler accepts any COM
        /// object. Which further interfaces that object must support is decided inside the COM
        /// object, not by this signature. Late-bound callers reach this method through DispId 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        /// <summary>
        /// Detach takes no arguments and returns nothing. It uses DispId 21, and SpcClass uses the
        /// same 20/21 pair for Attach and Detach, so late-bound code can call either object by the
        /// same numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Detach();

        /// <summary>
        /// get_MenuItems and set_MenuItems both carry DispId 114 and SpecialName, following the
        /// get_/set_ accessor pattern of one indexed property keyed by an IVCTOOLBARBUTTON Group.
        /// The result comes back as a VARIANT (UnmanagedType.Struct) boxed in object, so its
        /// runtime type depends on what the COM side stored, and the caller must test or cast it
        /// before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern object get_MenuItems([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Group);

        /// <summary>
        /// The setter sends Item as a VARIANT for the given Group, so strings, numbers, arrays and
        /// null (sent as an empty VARIANT) can all cross the boundary. The COM side decides which
        /// of these it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern void set_MenuItems([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Group, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

        /// <summary>
        /// ConvImgToView takes a point as two ints and returns the converted pair through the two
        /// out parameters, with the arithmetic done in the COM object. Because the parameters are
        /// out, whatever ViewX and ViewY held before the call is never passed in, and they are
        /// meaningful only after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern void ConvImgToView([System.Runtime.InteropServices.InAttribute()] int ImgX, [System.Runtime.InteropServices.InAttribute()] int ImgY, out int ViewX, out int ViewY);

        /// <summary>
        /// Reverses ConvImgToView by signature: view coordinates go in and image coordinates come
        /// out. Both directions return ints, so neither can carry a fractional position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern void ConvViewToImg([System.Runtime.InteropServices.InAttribute()] int ViewX, [System.Runtime.InteropServices.InAttribute()] int ViewY, out int ImgX, out int ImgY);

        /// <summary>
        /// PrintImage takes no arguments, so every printing choice is left to the COM object. As
        /// with every member here, a failing HRESULT reaches the caller as an exception such as
        /// COMException, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern void PrintImage();

        /// <summary>
        /// UpdateCtrlRect, EnsureVisible and HighlightRect each take an IPRORECT by ref, so the COM
        /// side receives a pointer to the caller's struct. For that reason the argument must be an
        /// assignable variable, not a property or a readonly field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern void UpdateCtrlRect([System.Runtime.InteropServices.InAttribute()] ref LormeFen.IPRORECT Rect);

        /// <summary>
        /// Unlike UpdateCtrlRect, UpdateCtrl passes no rectangle, so the area it affects is chosen
        /// entirely by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern void UpdateCtrl();

        /// <summary>
        /// EnsureVisible uses the same ref IPRORECT marshaling as UpdateCtrlRect. Which coordinate
        /// space the rectangle's fields use is not fixed by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern void EnsureVisible([System.Runtime.InteropServices.InAttribute()] ref LormeFen.IPRORECT Rect);

        /// <summary>
        /// HighlightRect carries DispId 131 although it is declared before GetCommandState (129)
        /// and ExecuteCommand (130). DispIds identify members by number, not by declaration
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual extern void HighlightRect([System.Runtime.InteropServices.InAttribute()] ref LormeFen.IPRORECT Rect);

        /// <summary>
        /// GetCommandState reports two flags for one IVCTOOLBARBUTTON through out bools. A caller
        /// can query it before ExecuteCommand and skip that call when Enabled comes back false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern void GetCommandState([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Command, out bool Checked, out bool Enabled);

        /// <summary>
        /// ExecuteCommand takes the same IVCTOOLBARBUTTON type as GetCommandState and MenuItems, so
        /// one value names a button across all three members. It returns nothing, so a failure
        /// shows up only as an exception raised from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual extern void ExecuteCommand([System.Runtime.InteropServices.InAttribute()] LormeFen.IVCTOOLBARBUTTON Command);

        /// <summary>
        /// ConvImgToDevice and ConvDeviceToImg form a second pair with the same shape as the view
        /// pair: two ints in, two ints out, with the result computed on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual extern void ConvImgToDevice([System.Runtime.InteropServices.InAttribute()] int ImgX, [System.Runtime.InteropServices.InAttribute()] int ImgY, out int DeviceX, out int DeviceY);

        /// <summary>
        /// DeviceX and DeviceY are plain ints copied to the callee, so nothing the COM object does
        /// can change the caller's variables; only ImgX and ImgY are written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        public virtual extern void ConvDeviceToImg([System.Runtime.InteropServices.InAttribute()] int DeviceX, [System.Runtime.InteropServices.InAttribute()] int DeviceY, out int ImgX, out int ImgY);

        /// <summary>
        /// ConvImgToWindow and ConvWindowToImg form a third pair, for window coordinates. Together
        /// with the view and device pairs, that makes three separate target spaces for an image
        /// point, each with its own method in each direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual extern void ConvImgToWindow([System.Runtime.InteropServices.InAttribute()] int ImgX, [System.Runtime.InteropServices.InAttribute()] int ImgY, out int WindowX, out int WindowY);

        /// <summary>
        /// Window coordinates go in and image coordinates come out; as with the other pairs, every
        /// value is a whole int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        public virtual extern void ConvWindowToImg([System.Runtime.InteropServices.InAttribute()] int WindowX, [System.Runtime.InteropServices.InAttribute()] int WindowY, out int ImgX, out int ImgY);

        /// <summary>
        /// Int_Attach has the same argument shape as Attach, a Document marshaled as IUnknown, but
        /// carries no DispId attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        /// <summary>
        /// Int_Detach matches Detach in signature and, like Int_Attach, has no DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();

        /// <summary>
        /// Handlers added here go to the providers that _IIvcEvents_Event and IIvcEvents_Event name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseButtonDown(LormeFen._IIvcEvents_MouseButtonDownEventHandler A_1);

        /// <summary>
        /// Removal must pass the same delegate that was added, because delegates compare by target
        /// and method. A new lambda with the same body is a different delegate and will not match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseButtonDown(LormeFen._IIvcEvents_MouseButtonDownEventHandler A_1);

        /// <summary>
        /// Each event has an add_/remove_ pair typed with its _IIvcEvents_ delegate. The same event
        /// appears again below as a C# event typed with the IIvcEvents_ delegate, one set for each
        /// source interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseButtonUp(LormeFen._IIvcEvents_MouseButtonUpEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseButtonUp(LormeFen._IIvcEvents_MouseButtonUpEventHandler A_1);

        /// <summary>
        /// The _IIvcEvents_MouseMovedToEventHandler delegate type fixes the parameter list each
        /// handler receives from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseMovedTo(LormeFen._IIvcEvents_MouseMovedToEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseMovedTo(LormeFen._IIvcEvents_MouseMovedToEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReorderingFinished(LormeFen._IIvcEvents_ReorderingFinishedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReorderingFinished(LormeFen._IIvcEvents_ReorderingFinishedEventHandler A_1);

        /// <summary>
        /// BeforeCustomPaint and AfterCustomPaint are separate events with separate delegate types,
        /// so subscribing to one does not subscribe to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeCustomPaint(LormeFen._IIvcEvents_BeforeCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeCustomPaint(LormeFen._IIvcEvents_BeforeCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterCustomPaint(LormeFen._IIvcEvents_AfterCustomPaintEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterCustomPaint(LormeFen._IIvcEvents_AfterCustomPaintEventHandler A_1);

        /// <summary>
        /// BeforeZoneCustomDrawing and AfterZoneCustomDrawing follow the same rule: each needs its
        /// own handler, added and removed through its own pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeZoneCustomDrawing(LormeFen._IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeZoneCustomDrawing(LormeFen._IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterZoneCustomDrawing(LormeFen._IIvcEvents_AfterZoneCustomDrawingEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterZoneCustomDrawing(LormeFen._IIvcEvents_AfterZoneCustomDrawingEventHandler A_1);

        /// <summary>
        /// ActiveZoneChanged has a single add_/remove_ pair and no Before/After twin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveZoneChanged(LormeFen._IIvcEvents_ActiveZoneChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveZoneChanged(LormeFen._IIvcEvents_ActiveZoneChangedEventHandler A_1);

        /// <summary>
        /// BeforeZonesChanged and AfterZonesChanged are independent subscriptions; removing one
        /// handler leaves the other in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeZonesChanged(LormeFen._IIvcEvents_BeforeZonesChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeZonesChanged(LormeFen._IIvcEvents_BeforeZonesChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterZonesChanged(LormeFen._IIvcEvents_AfterZonesChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterZonesChanged(LormeFen._IIvcEvents_AfterZonesChangedEventHandler A_1);

        /// <summary>
        /// The C# events below use the IIvcEvents_ delegate types of the second source interface. A
        /// handler of one delegate type cannot be passed to an accessor of the other type, even
        /// when the signatures match.
        /// </summary>
        public virtual extern event LormeFen.IIvcEvents_MouseButtonDownEventHandler MouseButtonDown;

        public virtual extern event LormeFen.IIvcEvents_MouseButtonUpEventHandler MouseButtonUp;

        public virtual extern event LormeFen.IIvcEvents_MouseMovedToEventHandler MouseMovedTo;

        /// <summary>
        /// ReorderingFinished, like every event here, is extern, so its add and remove accessors
        /// also resolve to the COM runtime.
        /// </summary>
        public virtual extern event LormeFen.IIvcEvents_ReorderingFinishedEventHandler ReorderingFinished;

        public virtual extern event LormeFen.IIvcEvents_BeforeCustomPaintEventHandler BeforeCustomPaint;

        /// <summary>
        /// AfterCustomPaint here is typed IIvcEvents_AfterCustomPaintEventHandler, which is
        /// distinct from the _IIvcEvents_ type taken by add_AfterCustomPaint.
        /// </summary>
        public virtual extern event LormeFen.IIvcEvents_AfterCustomPaintEventHandler AfterCustomPaint;

        public virtual extern event LormeFen.IIvcEvents_BeforeZoneCustomDrawingEventHandler BeforeZoneCustomDrawing;

        public virtual extern event LormeFen.IIvcEvents_AfterZoneCustomDrawingEventHandler AfterZoneCustomDrawing;

        /// <summary>
        /// A handler added to ActiveZoneChanged here must be removed from this event, not through
        /// remove_ActiveZoneChanged, because the delegate types differ.
        /// </summary>
        public virtual extern event LormeFen.IIvcEvents_ActiveZoneChangedEventHandler ActiveZoneChanged;

        public virtual extern event LormeFen.IIvcEvents_BeforeZonesChangedEventHandler BeforeZonesChanged;

        /// <summary>
        /// AfterZonesChanged closes the set of eleven events, each declared once per source
        /// interface.
        /// </summary>
        public virtual extern event LormeFen.IIvcEvents_AfterZonesChangedEventHandler AfterZonesChanged;
    }
}
