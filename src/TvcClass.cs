/*
 * Declares a creatable COM-imported control class and the coclass interface that lets managed code
 * write new Tvc() to create it. Every member is an InternalCall extern with no body, so the
 * runtime forwards each call to the COM object through the interface that declares it. Callers
 * pass the control a document with Attach, query and run commands, and subscribe to its three
 * notifications through either source interface named in ComSourceInterfaces.
 * _ITvcEvents_EventProvider in this document implements the first of those interfaces.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Coclass interface of TvcClass: ITvc and the events of _ITvcEvents.
    /// </summary>
    [ComImport()]
    [Guid("EC67CCEF-B74E-4A04-AC20-17ED6D121D5F")]
    [CoClass(typeof(TvcClass))]
    public interface Tvc : ITvc, _ITvcEvents_Event {
    }
    
    /// <summary>
    ///COM class wrapper for TvcClass.
    ///</summary>
    [ComImport()]
    [Guid("6E34AF91-C7F1-4C36-98C5-882BD206B30E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LormeFen._ITvcEvents\0LormeFen.ITvcEvents\0\0")]
    public class TvcClass : LormeFen.ITvc, LormeFen.Tvc, LormeFen._ITvcEvents_Event, LormeFen.ICmnVisual, LormeFen.ITvcEvents_Event {
        
        /// <summary>
        /// The document is marshaled as a bare IUnknown, so any COM object can be passed without
        /// asking for a specific interface; DispIds 20 to 24 are the member IDs that late-bound
        /// IDispatch callers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void UpdateCtrl();
        
        /// <summary>
        /// Reports one command's state through two out flags, so a caller gets both Checked and
        /// Enabled from a single call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void GetCommandState([In] TVCCOMMAND Command, out System.Boolean Checked, out System.Boolean Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ExecuteCommand([In] TVCCOMMAND Command);
        
        /// <summary>
        /// Int_Attach and Int_Detach come from ICmnVisual and carry no DispId, unlike Attach and
        /// Detach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        
        /// <summary>
        /// Handlers added here go to the providers that _ITvcEvents_Event and ITvcEvents_Event name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1);
        
        /// <summary>
        /// The _ITvcEvents and ITvcEvents overloads differ only in delegate type, so a handler must
        /// be removed with the overload of the type it was added with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnQueryDragEnabled(_ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnQueryDragEnabled(_ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1);
        
        /// <summary>
        /// This second group serves the ITvcEvents handler types, from the second source interface
        /// named on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDropDone(ITvcEvents_OnDropDoneEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDropDone(ITvcEvents_OnDropDoneEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler A_1);
    }
}
