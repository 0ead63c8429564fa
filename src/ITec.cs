/*
 * Dual COM interface for a text control bound to a document; besides Attach and Detach it covers
 * clipboard and undo, find and replace, training data, proofing, table cells and command dispatch,
 * passing strings as BSTRs and loose values as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// FDual means both vtable order and these DispIds are binding, so members must keep their
    /// order and numbers.
    /// </summary>
    [ComImport(), Guid("A8BDAF3B-727E-42E9-B4C6-EA3ABCE155A4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITec
    {
        [DispId(100)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(101)]
        void Detach();
        [DispId(102)]
        void UpdateCtrl();
        [DispId(131)]
        void PrintText();
        /// <summary>
        /// Width and Height are both outputs filled by the control; nothing is passed in.
        /// </summary>
        [DispId(132)]
        void GetTextExtent(out int Width, out int Height);
        [DispId(155)]
        void Cut();
        [DispId(156)]
        void Copy();
        [DispId(157)]
        void Paste();
        [DispId(158)]
        void Undo();
        [DispId(159)]
        void Redo();
        [DispId(160)]
        bool FindText([In, MarshalAs(UnmanagedType.BStr)] string FindWhat, [In] int Options);
        [DispId(161)]
        bool ReplaceText([In, MarshalAs(UnmanagedType.BStr)] string FindWhat, [In, MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] int Options);
        /// <summary>
        /// Returns a bool and also writes an int to Replaced, taking the same kind of Options value
        /// as FindText and ReplaceText.
        /// </summary>
        [DispId(162)]
        bool ReplaceAllText([In, MarshalAs(UnmanagedType.BStr)] string FindWhat, [In, MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] int Options, out int Replaced);
        [DispId(163)]
        void ShowFindDialog();
        /// <summary>
        /// FindWhat and Options are in/out: the caller's values go in, and the control may
        /// overwrite them before the method returns a TECFINDREPLACEBUTTONS value.
        /// </summary>
        [DispId(164)]
        TECFINDREPLACEBUTTONS ShowFindDialogEx([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FindWhat, [In, Out] ref int Options);
        [DispId(165)]
        void ShowReplaceDialog();
        [DispId(166)]
        TECFINDREPLACEBUTTONS ShowReplaceDialogEx([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FindWhat, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ReplaceWith, [In, Out] ref int Options);
        [DispId(167)]
        void StartTraining();
        [DispId(168)]
        void ShowTrainEditDialog();
        [DispId(169)]
        bool IsTrainingDataModified();
        [DispId(170)]
        void GetTrainingData([MarshalAs(UnmanagedType.BStr)] out string FileName, out bool Embedded);
        [DispId(171)]
        void SaveTrainingData([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool Embedded);
        /// <summary>
        /// CharIndices comes back as a VARIANT marshaled to object, so its runtime type must be
        /// checked before use.
        /// </summary>
        [DispId(173)]
        int ProofFindNext([MarshalAs(UnmanagedType.BStr)] out string Word, [MarshalAs(UnmanagedType.Struct)] out object CharIndices);
        [DispId(174)]
        void ProofGetFoundWord([MarshalAs(UnmanagedType.BStr)] out string Word, [MarshalAs(UnmanagedType.Struct)] out object CharIndices);
        [DispId(175)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ProofGetSuggestions();
        [DispId(176)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ProofGetChangeTo();
        [DispId(177)]
        void ProofSetChangeTo([In, MarshalAs(UnmanagedType.BStr)] string Word);
        [DispId(178)]
        bool ProofChange([In, MarshalAs(UnmanagedType.BStr)] string ChangeTo, [In] bool ChangeAll);
        [DispId(179)]
        void StartProofing([In] bool UseProofingDlg);
        [DispId(180)]
        void MergeCells();
        [DispId(181)]
        void SplitCells();
        /// <summary>
        /// The getter and setter below share DispId 187 and take the same TECCOMMAND Group, forming
        /// one indexed property exposed as two methods.
        /// </summary>
        [DispId(187)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CustomMenuItems([In] TECCOMMAND Group);
        [DispId(187)]
        void set_CustomMenuItems([In] TECCOMMAND Group, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Reports Checked and Enabled for a TECCOMMAND, the same type ExecuteCommand takes.
        /// </summary>
        [DispId(194)]
        void GetCommandState([In] TECCOMMAND Command, out bool Checked, out bool Enabled);
        [DispId(195)]
        void ExecuteCommand([In] TECCOMMAND Command);
    }
}
