namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of TecClass: ITec and the events of _ITecEvents.
    /// </summary>
    [ComImport()]
    [Guid("A8BDAF3B-727E-42E9-B4C6-EA3ABCE155A4")]
    [CoClass(typeof(TecClass))]
    public interface Tec : ITec, _ITecEvents_Event {
    }
    
    /// <summary>
    ///COM class wrapper for TecClass.
    ///</summary>
    [ComImport()]
    [Guid("11C8DC63-F1E7-48E2-AC63-2D52D3C5B9FF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LormeFen._ITecEvents\0LormeFen.ITecEvents\0\0")]
    public class TecClass : LormeFen.ITec, LormeFen.Tec, LormeFen._ITecEvents_Event, LormeFen.ICmnVisual, LormeFen.ITecEvents_Event {
        
        /// <summary>
        /// Each extern method has no managed body. InternalCall makes the runtime forward the call
        /// to the COM object, so the DispId and the parameter marshaling must match the type
        /// library. A changed DispId silently calls a different native member through IDispatch.
        /// Document travels as a bare IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void Detach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void UpdateCtrl();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(131)]
        public virtual extern void PrintText();
        
        /// <summary>
        /// Both extents are written by the native control. No unit conversion happens on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(132)]
        public virtual extern void GetTextExtent(out System.Int32 Width, out System.Int32 Height);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(155)]
        public virtual extern void Cut();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(156)]
        public virtual extern void Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(157)]
        public virtual extern void Paste();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(158)]
        public virtual extern void Undo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(159)]
        public virtual extern void Redo();
        
        /// <summary>
        /// Options is a raw Int32 of flags passed through unchanged. The bool result is marshaled
        /// as a COM boolean and reports whether a match was found.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(160)]
        public virtual extern System.Boolean FindText([In] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] System.Int32 Options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(161)]
        public virtual extern System.Boolean ReplaceText([In] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] [MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] System.Int32 Options);
        
        /// <summary>
        /// Replaced receives the number of replacements made. It is written even when the return
        /// value is false, so read it only as the native side defines it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(162)]
        public virtual extern System.Boolean ReplaceAllText([In] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] [MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] System.Int32 Options, out System.Int32 Replaced);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(163)]
        public virtual extern void ShowFindDialog();
        
        /// <summary>
        /// FindWhat and Options are in/out. The dialog may return an edited search string and
        /// changed option flags, so callers should read both back after the call. The returned
        /// button value tells which button closed the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(164)]
        public virtual extern TECFINDREPLACEBUTTONS ShowFindDialogEx([In, Out] [MarshalAs(UnmanagedType.BStr)] ref string FindWhat, [In, Out] ref System.Int32 Options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(165)]
        public virtual extern void ShowReplaceDialog();
        
        /// <summary>
        /// All three arguments are in/out BSTRs or flags. The marshaler frees the old strings and
        /// hands back new ones, so callers must use the updated values and not their originals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(166)]
        public virtual extern TECFINDREPLACEBUTTONS ShowReplaceDialogEx([In, Out] [MarshalAs(UnmanagedType.BStr)] ref string FindWhat, [In, Out] [MarshalAs(UnmanagedType.BStr)] ref string ReplaceWith, [In, Out] ref System.Int32 Options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(167)]
        public virtual extern void StartTraining();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(168)]
        public virtual extern void ShowTrainEditDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(169)]
        public virtual extern System.Boolean IsTrainingDataModified();
        
        /// <summary>
        /// Both values are output only. Embedded reports whether the training data lives inside the
        /// document rather than in FileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(170)]
        public virtual extern void GetTrainingData([MarshalAs(UnmanagedType.BStr)] out string FileName, out System.Boolean Embedded);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(171)]
        public virtual extern void SaveTrainingData([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] System.Boolean Embedded);
        
        /// <summary>
        /// Word comes back as a BSTR. CharIndices comes back as a VARIANT, which surfaces as an
        /// object whose runtime type depends on the native side, so callers must cast it with care.
        /// The Int32 result is returned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(173)]
        public virtual extern System.Int32 ProofFindNext([MarshalAs(UnmanagedType.BStr)] out string Word, [MarshalAs(UnmanagedType.Struct)] out object CharIndices);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(174)]
        public virtual extern void ProofGetFoundWord([MarshalAs(UnmanagedType.BStr)] out string Word, [MarshalAs(UnmanagedType.Struct)] out object CharIndices);
        
        /// <summary>
        /// The suggestions arrive as a VARIANT. Typically this is a SAFEARRAY, which surfaces as a
        /// managed array, but the shown code does not fix the element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(175)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ProofGetSuggestions();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(176)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ProofGetChangeTo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(177)]
        public virtual extern void ProofSetChangeTo([In] [MarshalAs(UnmanagedType.BStr)] string Word);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(178)]
        public virtual extern System.Boolean ProofChange([In] [MarshalAs(UnmanagedType.BStr)] string ChangeTo, [In] System.Boolean ChangeAll);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(179)]
        public virtual extern void StartProofing([In] System.Boolean UseProofingDlg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(180)]
        public virtual extern void MergeCells();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(181)]
        public virtual extern void SplitCells();
        
        /// <summary>
        /// The getter and the setter below share DispId 187 because together they form one COM
        /// property, CustomMenuItems, indexed by Group. SpecialName marks them as property
        /// accessors rather than plain methods, so both must keep the same DispId and the same
        /// Group parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(187)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_CustomMenuItems([In] TECCOMMAND Group);
        
        /// <summary>
        /// This is the put half of the CustomMenuItems property. Item travels as a VARIANT, so any
        /// value the native side accepts for a menu group can be passed. Its DispId must stay equal
        /// to the getter's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(187)]
        public virtual extern void set_CustomMenuItems([In] TECCOMMAND Group, [In] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(194)]
        public virtual extern void GetCommandState([In] TECCOMMAND Command, out System.Boolean Checked, out System.Boolean Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(195)]
        public virtual extern void ExecuteCommand([In] TECCOMMAND Command);
        
        /// <summary>
        /// Int_Attach and Int_Detach carry no DispId, so they are reached only through the
        /// interface vtable and never through IDispatch. Their signatures must match the native
        /// interface exactly, because the runtime forwards the call without any name lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        
        /// <summary>
        /// Handlers added here go to the providers that _ITecEvents_Event and ITecEvents_Event name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelChange(_ITecEvents_SelChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelChange(_ITecEvents_SelChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CharacterProperties(_ITecEvents_CharacterPropertiesEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CharacterProperties(_ITecEvents_CharacterPropertiesEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_PopupRect(_ITecEvents_PopupRectEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_PopupRect(_ITecEvents_PopupRectEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TrainingDataChange(_ITecEvents_TrainingDataChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TrainingDataChange(_ITecEvents_TrainingDataChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelChange(ITecEvents_SelChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelChange(ITecEvents_SelChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_PopupRect(ITecEvents_PopupRectEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_PopupRect(ITecEvents_PopupRectEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
    }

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
        /// This class uses its own DispId range, 20 to 24. DispIds are resolved per interface, so
        /// the overlap with the numbers in WfcClass and WfvcClass is harmless.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void GetCommandState([In] TVCCOMMAND Command, out System.Boolean Checked, out System.Boolean Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ExecuteCommand([In] TVCCOMMAND Command);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        
        /// <summary>
        /// Handlers added here go to the providers that _ITvcEvents_Event and ITvcEvents_Event name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1);
        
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
    
    /// <summary>
    /// Definition of the structure VISBUTTON.
    /// </summary>
    [Guid("C17AC678-1D62-4148-99B3-DFC3609750C7")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct VISBUTTON {
        
        /// <summary>
        /// Definition of the field ButtonID.
        /// </summary>
        public System.Int32 ButtonID;
        
        /// <summary>
        /// Definition of the field Enabled.
        /// </summary>
        public System.Int16 Enabled;
    }
    
    /// <summary>
    /// Definition of the structure VISTOOLTIP.
    /// </summary>
    [Guid("07564D3D-2E5E-49EC-ABE3-F26F085DE50C")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct VISTOOLTIP {
        
        /// <summary>
        /// Definition of the field ButtonID.
        /// </summary>
        public System.Int32 ButtonID;
        
        /// <summary>
        /// Definition of the field Tooltip.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Tooltip;
    }
    
    /// <summary>
    /// Coclass interface of WfcClass: IWfc.
    /// </summary>
    [ComImport()]
    [Guid("B15625DC-72A8-4E22-A72D-6F871AEE2117")]
    [CoClass(typeof(WfcClass))]
    public interface Wfc : IWfc {
    }
    
    /// <summary>
    ///COM class wrapper for WfcClass.
    ///</summary>
    [ComImport()]
    [Guid("50305B1A-FA6B-4173-BF13-E09BF407C3AF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WfcClass : LormeFen.IWfc, LormeFen.Wfc, LormeFen.ICmnVisual {
        
        /// <summary>
        /// This class attaches to an Engine rather than a Document, and it declares no event
        /// source. Because of that, no managed events can be hooked on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Engine);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void CreateWorkflow([In] [MarshalAs(UnmanagedType.BStr)] string WFFile);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void ModifyWorkflow([In] [MarshalAs(UnmanagedType.BStr)] string WFFile);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
    }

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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void UpdateCtrl();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void SetDefaultColors();
        
        /// <summary>
        /// StationIndex is passed to the native control as is, so its valid range is decided there.
        /// Partial is a COM boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void EnsureStationVisible([In] System.Int32 StationIndex, [In] System.Boolean Partial);
        
        /// <summary>
        /// HitTest returns all three results through out parameters. ItemID and SubItemID are
        /// unsigned here, while QueryNodeInfo, PopupToolTip and ToggleNode take a signed lID.
        /// Values above Int32.MaxValue need an explicit unchecked cast to pass between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void HitTest([In] System.Int32 x, [In] System.Int32 y, [ComAliasName("LormeFen.EWFVHitTestResult")] out EWFVHitTestResult HitRes, out System.UInt32 ItemID, out System.UInt32 SubItemID);
        
        /// <summary>
        /// The node information returns as a BSTR. Which text is returned depends on InfoType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string QueryNodeInfo([In] System.Int32 lID, [In] [ComAliasName("LormeFen.EInfoType")] EInfoType InfoType);
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        
        /// <summary>
        /// Handlers added here go to the providers that _IWfvcEvents_Event and IWfvcEvents_Event name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1);
        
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
        
        public virtual extern event IWfvcEvents_OnWorkflowChangedEventHandler OnWorkflowChanged;
        
        public virtual extern event IWfvcEvents_OnStationClickedEventHandler OnStationClicked;
        
        public virtual extern event IWfvcEvents_OnObjectClickedEventHandler OnObjectClicked;
        
        public virtual extern event IWfvcEvents_OnKeyPressedEventHandler OnKeyPressed;
        
        public virtual extern event IWfvcEvents_OnViewerModeChangedEventHandler OnViewerModeChanged;
    }

    
    /// <summary>
    /// Definition of the interface _IDmcEvents.
    /// </summary>
    [ComImport()]
    [Guid("7D7F2F48-4E84-457B-9DAA-C69BEEC23A4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDmcEvents {
        
        /// <summary>
        /// Definition of the member OnDropDone of the interface _IDmcEvents.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void OnDropDone();
        
        /// <summary>
        /// Definition of the member OnQueryDragEnabled of the interface _IDmcEvents.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void OnQueryDragEnabled([In] System.Boolean PageMove, [In] [Out] ref System.Boolean bEnable);
        
        /// <summary>
        /// Definition of the member OnQueryDropEnabled of the interface _IDmcEvents.
        /// </summary>
        [PreserveSig]
        [DispId(3)]
        void OnQueryDropEnabled([In] [MarshalAs(UnmanagedType.IDispatch)] object SrcDocument, [In] System.Boolean PageMove, [In] System.Int32 PageCount, [In] System.Int32 DropIndex, [In] [Out] ref System.Boolean bEnable);
    }
}
namespace LormeFen {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Event handler delegate for the _IDmcEvents source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDmcEvents_OnDropDoneEventHandler();
    
    /// <summary>
    /// Event handler delegate for the _IDmcEvents source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDmcEvents_OnQueryDragEnabledEventHandler([In] System.Boolean PageMove, out System.Boolean bEnable);
    
    /// <summary>
    /// Event handler delegate for the _IDmcEvents source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDmcEvents_OnQueryDropEnabledEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object SrcDocument, [In] System.Boolean PageMove, [In] System.Int32 PageCount, [In] System.Int32 DropIndex, out System.Boolean bEnable);
    
    /// <summary>
    /// The runtime creates _IDmcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(_IDmcEvents), typeof(_IDmcEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDmcEvents_Event {
        event _IDmcEvents_OnDropDoneEventHandler OnDropDone;
        event _IDmcEvents_OnQueryDragEnabledEventHandler OnQueryDragEnabled;
        event _IDmcEvents_OnQueryDropEnabledEventHandler OnQueryDropEnabled;
    }
}
