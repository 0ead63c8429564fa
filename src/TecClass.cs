/*
 * Exposes a COM object to .NET as TecClass, which new Tec() creates through the CoClass attribute
 * on Tec. Every member is extern with InternalCall, so the runtime hands each call to the COM
 * object and turns a failing HRESULT into an exception. The class keeps no state of its own. Text
 * passes in and out as BSTR strings, and loosely typed values such as suggestions or character
 * indices arrive as VARIANTs boxed in object. Events come back through both source interfaces
 * named in ComSourceInterfaces, with one add_/remove_ pair per event per interface.
 */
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
        /// Attach uses DispId 100 and Detach 101, where IvcClass and SpcClass use 20 and 21, so
        /// late-bound callers must use the numbers of the object they actually hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void Detach();
        
        /// <summary>
        /// UpdateCtrl takes no rectangle, and TecClass has no rectangle-taking counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void UpdateCtrl();
        
        /// <summary>
        /// PrintText, like IvcClass.PrintImage, takes no arguments and reports failure only by
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(131)]
        public virtual extern void PrintText();
        
        /// <summary>
        /// GetTextExtent returns a width and a height through two out Int32s. Both are written by
        /// the COM object, and whatever the caller's variables held before the call is never passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(132)]
        public virtual extern void GetTextExtent(out System.Int32 Width, out System.Int32 Height);
        
        /// <summary>
        /// Cut, Copy and Paste take no arguments, so what they act on is decided entirely inside
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(155)]
        public virtual extern void Cut();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(156)]
        public virtual extern void Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(157)]
        public virtual extern void Paste();
        
        /// <summary>
        /// Undo and Redo are plain methods here. TVCCOMMAND holds values 10 and 11 under the same
        /// names, but no member of this class takes a TVCCOMMAND.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(158)]
        public virtual extern void Undo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(159)]
        public virtual extern void Redo();
        
        /// <summary>
        /// FindText returns a bool and takes Options as a plain Int32, so TECFINDOPTIONS flags must
        /// be cast before they are passed: (int)(TEC_FIND_MATCHCASE | TEC_FIND_DOWN) is 2|8 = 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(160)]
        public virtual extern System.Boolean FindText([In] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] System.Int32 Options);
        
        /// <summary>
        /// ReplaceText adds ReplaceWith. Both strings are marshaled as BSTRs, and a null string
        /// goes across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(161)]
        public virtual extern System.Boolean ReplaceText([In] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] [MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] System.Int32 Options);
        
        /// <summary>
        /// ReplaceAllText reports how many replacements were made through out Replaced, beside its
        /// bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(162)]
        public virtual extern System.Boolean ReplaceAllText([In] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] [MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] System.Int32 Options, out System.Int32 Replaced);
        
        /// <summary>
        /// ShowFindDialog returns nothing; ShowFindDialogEx is the form that hands the entered
        /// text, the options and the pressed button back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(163)]
        public virtual extern void ShowFindDialog();
        
        /// <summary>
        /// FindWhat and Options are ref with [In, Out], so the caller's values are sent in and the
        /// COM object's values are copied back into the same variables. The returned
        /// TECFINDREPLACEBUTTONS is not range-checked, because a .NET enum can hold any int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(164)]
        public virtual extern TECFINDREPLACEBUTTONS ShowFindDialogEx([In, Out] [MarshalAs(UnmanagedType.BStr)] ref string FindWhat, [In, Out] ref System.Int32 Options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(165)]
        public virtual extern void ShowReplaceDialog();
        
        /// <summary>
        /// Follows the same in/out pattern as ShowFindDialogEx, with ReplaceWith added. After the
        /// call, all three variables hold the COM object's values, whichever button is returned.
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
        
        /// <summary>
        /// IsTrainingDataModified returns a bool that a caller can check before calling
        /// SaveTrainingData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(169)]
        public virtual extern System.Boolean IsTrainingDataModified();
        
        /// <summary>
        /// GetTrainingData returns a file name and an Embedded flag through out parameters.
        /// SaveTrainingData takes the same pair, so the two values can be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(170)]
        public virtual extern void GetTrainingData([MarshalAs(UnmanagedType.BStr)] out string FileName, out System.Boolean Embedded);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(171)]
        public virtual extern void SaveTrainingData([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] System.Boolean Embedded);
        
        /// <summary>
        /// ProofFindNext returns an Int32 together with the word and its CharIndices. CharIndices
        /// is a VARIANT boxed as object, so its element type must be checked at run time before it
        /// is indexed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(173)]
        public virtual extern System.Int32 ProofFindNext([MarshalAs(UnmanagedType.BStr)] out string Word, [MarshalAs(UnmanagedType.Struct)] out object CharIndices);
        
        /// <summary>
        /// ProofGetFoundWord has the same two out parameters as ProofFindNext but returns no value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(174)]
        public virtual extern void ProofGetFoundWord([MarshalAs(UnmanagedType.BStr)] out string Word, [MarshalAs(UnmanagedType.Struct)] out object CharIndices);
        
        /// <summary>
        /// ProofGetSuggestions returns a VARIANT as object, and nothing in the signature fixes its
        /// runtime type, so the caller must test it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(175)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ProofGetSuggestions();
        
        /// <summary>
        /// ProofGetChangeTo and ProofSetChangeTo read and write one string on the COM object, while
        /// ProofChange also takes its own ChangeTo argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(176)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ProofGetChangeTo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(177)]
        public virtual extern void ProofSetChangeTo([In] [MarshalAs(UnmanagedType.BStr)] string Word);
        
        /// <summary>
        /// ProofChange takes the replacement text and a ChangeAll flag, and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(178)]
        public virtual extern System.Boolean ProofChange([In] [MarshalAs(UnmanagedType.BStr)] string ChangeTo, [In] System.Boolean ChangeAll);
        
        /// <summary>
        /// StartProofing takes a single bool, UseProofingDlg; nothing else in its signature selects
        /// how proofing runs.
        /// </summary>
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
        /// get_CustomMenuItems and set_CustomMenuItems share DispId 187, acting as the getter and
        /// setter of one property indexed by a TECCOMMAND Group. Values in both directions cross as
        /// VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(187)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_CustomMenuItems([In] TECCOMMAND Group);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(187)]
        public virtual extern void set_CustomMenuItems([In] TECCOMMAND Group, [In] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// GetCommandState and ExecuteCommand are keyed on TECCOMMAND, the same type that indexes
        /// CustomMenuItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(194)]
        public virtual extern void GetCommandState([In] TECCOMMAND Command, out System.Boolean Checked, out System.Boolean Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(195)]
        public virtual extern void ExecuteCommand([In] TECCOMMAND Command);
        
        /// <summary>
        /// Int_Attach and Int_Detach carry no DispId, unlike Attach and Detach.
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
        
        /// <summary>
        /// Removal needs the same delegate instance that was added; a new delegate built from a
        /// different lambda will not match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelChange(_ITecEvents_SelChangeEventHandler A_1);
        
        /// <summary>
        /// Each event has two add_ and two remove_ overloads that differ only in delegate type:
        /// _ITecEvents_ here and ITecEvents_ further down.
        /// </summary>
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
        
        /// <summary>
        /// The ITecEvents_ overloads serve the second source interface. C# picks the overload from
        /// the delegate's type, so when both delegate types have the same parameter list, a bare
        /// lambda is ambiguous and needs an explicit delegate type.
        /// </summary>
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
        
        /// <summary>
        /// Adding a handler through one interface's overload does not add it through the other;
        /// each pair adds and removes only its own handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
    }
}
