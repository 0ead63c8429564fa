/*
 * Declares a creatable COM-imported viewer control and its coclass interface, and every member is
 * an InternalCall extern that the runtime forwards to the COM object. Callers hand it a document
 * with Attach, then use the methods with DispIds 31 to 41 to refresh it, expand or collapse nodes,
 * hit-test positions and read node text. Notifications come through two source interfaces. The
 * _IWfvcEvents handlers are subscribed with explicit add_ and remove_ methods, while the
 * IWfvcEvents ones are declared as extern C# events.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Coclass interface of WfvcClass: IWfvc and the events of _IWfvcEvents.
    /// </summary>
    [ComImport()]
    [Guid("8F34803F-C72E-4C84-8341-284C5B13CF59")]
    [CoClass(typeof(WfvcClass))]
    public interface Wfvc : IWfvc, _IWfvcEvents_Event {
    }
    
    /// <summary>
    ///COM class wrapper for WfvcClass.
    ///</summary>
    [ComImport()]
    [Guid("A09364A4-4C92-49C8-B12A-22DD37ED3B1E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LormeFen._IWfvcEvents\0LormeFen.IWfvcEvents\0\0")]
    public class WfvcClass : LormeFen.IWfvc, LormeFen.Wfvc, LormeFen._IWfvcEvents_Event, LormeFen.ICmnVisual, LormeFen.IWfvcEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();
        
        /// <summary>
        /// DispIds jump from 21 to 31 here; each DispId is the member ID a late-bound IDispatch
        /// caller uses, so the numbers have to match those of the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void UpdateCtrl();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void SetDefaultColors();
        
        /// <summary>
        /// Takes the station by a signed index, not by the unsigned item IDs that HitTest returns;
        /// Partial is a second flag passed with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void EnsureStationVisible([In] System.Int32 StationIndex, [In] System.Boolean Partial);
        
        /// <summary>
        /// Results come back only through the three out parameters: the kind of hit as an
        /// EWFVHitTestResult, plus unsigned IDs of the item and sub-item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void HitTest([In] System.Int32 x, [In] System.Int32 y, [ComAliasName("LormeFen.EWFVHitTestResult")] out EWFVHitTestResult HitRes, out System.UInt32 ItemID, out System.UInt32 SubItemID);
        
        /// <summary>
        /// The node is chosen by a signed lID and the kind of text by EInfoType; the returned BSTR
        /// is converted into a managed string, so the caller has nothing to free.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string QueryNodeInfo([In] System.Int32 lID, [In] [ComAliasName("LormeFen.EInfoType")] EInfoType InfoType);
        
        /// <summary>
        /// PopupToolTip and ToggleNode take the same signed lID as QueryNodeInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void PopupToolTip([In] System.Int32 lID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void ToggleNode([In] System.Int32 lID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void CollapseAllNodes();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void ExpandAllNodes();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void Reload();
        
        /// <summary>
        /// Int_Attach and Int_Detach belong to ICmnVisual and have no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        
        /// <summary>
        /// Handlers added here go to the providers that _IWfvcEvents_Event and IWfvcEvents_Event name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1);
        
        /// <summary>
        /// Each remove_ method takes the same delegate type as its add_ counterpart; _IWfvcEvents
        /// handlers go through these methods, not through the events declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnStationClicked(_IWfvcEvents_OnStationClickedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnStationClicked(_IWfvcEvents_OnStationClickedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnObjectClicked(_IWfvcEvents_OnObjectClickedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnObjectClicked(_IWfvcEvents_OnObjectClickedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyPressed(_IWfvcEvents_OnKeyPressedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyPressed(_IWfvcEvents_OnKeyPressedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1);
        
        /// <summary>
        /// These extern events cover the IWfvcEvents handler types; subscribing with += runs the
        /// event's add accessor, which the runtime forwards like the methods above.
        /// </summary>
        public virtual extern event IWfvcEvents_OnWorkflowChangedEventHandler OnWorkflowChanged;
        
        public virtual extern event IWfvcEvents_OnStationClickedEventHandler OnStationClicked;
        
        public virtual extern event IWfvcEvents_OnObjectClickedEventHandler OnObjectClicked;
        
        public virtual extern event IWfvcEvents_OnKeyPressedEventHandler OnKeyPressed;
        
        public virtual extern event IWfvcEvents_OnViewerModeChangedEventHandler OnViewerModeChanged;
    }
}
