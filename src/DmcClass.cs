/*
 * Binds the DMC control's coclass to managed code. Dmc carries CoClass(typeof(DmcClass)), so
 * writing new Dmc() makes the runtime create the COM object named by DmcClass's Guid and hand back
 * its wrapper. Each extern member has no managed body; calls pass through the wrapper to the COM
 * method they implement. Events flow the other way, from the two source interfaces in
 * ComSourceInterfaces to managed handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using LormeFen;

namespace LormeFen
{
    /// <summary>
    /// Coclass interface of DmcClass: IDmc and the events of _IDmcEvents.
    /// </summary>
    [ComImport,
    Guid("031DF0F0-263F-4A0B-BA28-6AC8A5EA8023"),
    CoClass(typeof(DmcClass))]
    public interface Dmc : IDmc, _IDmcEvents_Event
    {
    }

    /// <summary>
    /// DMC control ActiveX class.
    /// This class is only designed for IQueryInterface.In the constructor of 
    /// the RCW, it will achieve the CoCreateInstance when this RCW was generated.
    /// </summary>
    [ComImport,
    Guid("2E5BDBF1-EDFA-4F6A-9303-E9303E66DFF8"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(LormeFen._IDmcEvents), typeof(LormeFen.IDmcEvents))]
    public class DmcClass : IDmc, Dmc, LormeFen._IDmcEvents_Event, ICmnVisual, LormeFen.IDmcEvents_Event
    {
        /// <summary>
        /// The document is passed as a raw IUnknown pointer; DispId 20 matches IDmc.Attach for
        /// late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void UpdateCtrl();
        /// <summary>
        /// Both results come back through out parameters: pass a command such as DMC_UNDO (0x0a),
        /// then read Checked and Enabled before deciding whether to call ExecuteCommand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void GetCommandState(
            [In] DMCCOMMAND Command, out bool Checked, out bool Enabled);
        /// <summary>
        /// DMC_REDO is 0x0b because it follows DMC_UNDO at 0x0a in DMCCOMMAND.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ExecuteCommand([In] DMCCOMMAND Command);

        /// <summary>
        /// Int_Attach and Int_Detach implement ICmnVisual, a second, IUnknown-based way to attach
        /// and detach a document besides IDmc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        /// <summary>
        /// Handlers added here go to the providers that _IDmcEvents_Event and IDmcEvents_Event name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDropDone(LormeFen.IDmcEvents_OnDropDoneEventHandler A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDropDone(LormeFen.IDmcEvents_OnDropDoneEventHandler A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnQueryDragEnabled(LormeFen.IDmcEvents_OnQueryDragEnabledEventHandler A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnQueryDragEnabled(LormeFen.IDmcEvents_OnQueryDragEnabledEventHandler A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnQueryDropEnabled(LormeFen.IDmcEvents_OnQueryDropEnabledEventHandler A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnQueryDropEnabled(LormeFen.IDmcEvents_OnQueryDropEnabledEventHandler A_1);
        /// <summary>
        /// These events take _IDmcEvents handler types, while the add_ and remove_ methods above
        /// take IDmcEvents handler types, so the delegate type a subscriber uses picks the source
        /// interface.
        /// </summary>
        public virtual extern event LormeFen._IDmcEvents_OnDropDoneEventHandler OnDropDone;
        public virtual extern event LormeFen._IDmcEvents_OnQueryDragEnabledEventHandler OnQueryDragEnabled;
        public virtual extern event LormeFen._IDmcEvents_OnQueryDropEnabledEventHandler OnQueryDropEnabled;
    }
}
