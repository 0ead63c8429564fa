using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    // Interfaces

    [ComImport(), Guid("A8BDAF3B-727E-42E9-B4C6-EA3ABCE155A4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITec
    {
        /// <summary>
        /// Attach and Detach take no return value, so a COM failure surfaces as a COMException
        /// thrown from the call rather than a result code.
        /// </summary>
        [DispId(100)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(101)]
        void Detach();
        [DispId(102)]
        void UpdateCtrl();
        [DispId(131)]
        void PrintText();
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
        [DispId(162)]
        bool ReplaceAllText([In, MarshalAs(UnmanagedType.BStr)] string FindWhat, [In, MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In] int Options, out int Replaced);
        [DispId(163)]
        void ShowFindDialog();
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
        /// The returned object is a marshalled VARIANT, so its runtime type depends on what the
        /// component places in it and must be checked before casting.
        /// </summary>
        [DispId(187)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CustomMenuItems([In] TECCOMMAND Group);
        /// <summary>
        /// Shares dispatch id 187 with get_CustomMenuItems: the two methods are the read and write
        /// halves of one indexed property, keyed by the command group, so both ids must stay equal.
        /// </summary>
        [DispId(187)]
        void set_CustomMenuItems([In] TECCOMMAND Group, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(194)]
        void GetCommandState([In] TECCOMMAND Command, out bool Checked, out bool Enabled);
        [DispId(195)]
        void ExecuteCommand([In] TECCOMMAND Command);
    }

    /// <summary>
    /// Declared IUnknown-based with no DispId attributes, so the vtable order of these methods is
    /// the binding contract; reordering or inserting members breaks event delivery.
    /// </summary>
    [ComImport, Guid("C36EF963-0519-4F82-91EC-574F70967050"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITecEvents
    {
        void SelChange();
        void CharacterProperties([MarshalAs(UnmanagedType.Struct)] object Char);
        void PopupRect();
        void TrainingDataChange();
    }

    /// <summary>
    /// These delegates mirror the event interface signatures one for one; a signature change here
    /// must match the matching ITecEvents member.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITecEvents_CharacterPropertiesEventHandler([MarshalAs(UnmanagedType.Struct)] object Char);

    [ComVisible(false)]
    public delegate void ITecEvents_PopupRectEventHandler();

    [ComVisible(false)]
    public delegate void ITecEvents_SelChangeEventHandler();

    [ComVisible(false)]
    public delegate void ITecEvents_TrainingDataChangeEventHandler();

    /// <summary>
    /// The runtime creates ITecEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(ITecEvents), typeof(ITecEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITecEvents_Event
    {
        void add_SelChange(ITecEvents_SelChangeEventHandler A_1);
        void remove_SelChange(ITecEvents_SelChangeEventHandler A_1);

        void add_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler A_1);
        void remove_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler A_1);

        void add_PopupRect(ITecEvents_PopupRectEventHandler A_1);
        void remove_PopupRect(ITecEvents_PopupRectEventHandler A_1);

        void add_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
        void remove_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
    }

    /// <summary>
    /// The thumbnail viewer repeats the Attach, Detach and UpdateCtrl pattern of ITec but under its
    /// own dispatch ids starting at 20, so ids are not shared across these interfaces.
    /// </summary>
    [ComImport, Guid("EC67CCEF-B74E-4A04-AC20-17ED6D121D5F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITvc
    {
        [DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(21)]
        void Detach();
        [DispId(22)]
        void UpdateCtrl();
        [DispId(23)]
        void GetCommandState([In] TVCCOMMAND Command, out bool Checked, out bool Enabled);
        [DispId(24)]
        void ExecuteCommand([In] TVCCOMMAND Command);
    }

    /// <summary>
    /// As with ITecEvents, slot order defines the binding, so keep members in this order.
    /// </summary>
    [ComImport, Guid("E00A48B0-EEDA-469F-8FC8-872473A44F43"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITvcEvents
    {
        void OnDropDone();
        /// <summary>
        /// The bool result lets the handler allow or refuse the drag; PageMove distinguishes moving
        /// pages from copying them.
        /// </summary>
        bool OnQueryDragEnabled([In] bool PageMove);
        /// <summary>
        /// SrcDocument is passed as a raw IUnknown, so the source may be a different document from
        /// the one attached; PageCount and DropIndex describe the pages dropped and where they
        /// land.
        /// </summary>
        bool OnQueryDropEnabled([In, MarshalAs(UnmanagedType.IUnknown)] object SrcDocument, [In] bool PageMove, [In] int PageCount, [In] int DropIndex);
    }

    [ComVisible(false)]
    public delegate void ITvcEvents_OnDropDoneEventHandler();

    /// <summary>
    /// Return type must stay bool to match OnQueryDragEnabled, since the answer is handed back to
    /// the component.
    /// </summary>
    [ComVisible(false)]
    public delegate bool ITvcEvents_OnQueryDragEnabledEventHandler([In] bool PageMove);

    [ComVisible(false)]
    public delegate bool ITvcEvents_OnQueryDropEnabledEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object SrcDocument, [In] bool PageMove, [In] int PageCount, [In] int DropIndex);

    /// <summary>
    /// The runtime creates ITvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(ITvcEvents), typeof(ITvcEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITvcEvents_Event
    {
        void add_OnDropDone(ITvcEvents_OnDropDoneEventHandler A_1);
        void remove_OnDropDone(ITvcEvents_OnDropDoneEventHandler A_1);

        void add_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        void remove_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler A_1);

        void add_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler A_1);
        void remove_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler A_1);
    }

    // Enums
    [Guid("031867FF-25D1-408E-B1EC-C4DAB6E31C69")]
    public enum IVCSPECZOOMFACTORS
    {
        /// <summary>
        /// Values start at 1, so a zero-valued IVCSPECZOOMFACTORS matches no named setting.
        /// </summary>
        IVC_FIT_HORZ = 1,
        IVC_FIT_VERT = 2,
        IVC_FIT_IN_WINDOW = 3,
        IVC_FIT_100 = 4,
        IVC_FIT_75 = 5,
        IVC_FIT_50 = 6,
        IVC_FIT_25 = 7
    }

    [Guid("7BEF09CF-B624-4265-BEE7-BF235EAF657A")]
    public enum IVCTOOLBARBUTTON
    {
        /// <summary>
        /// Values ending in 1, such as 21, 31 and 51, head a group, and the command ids that follow
        /// belong to it; gaps such as 38, 46 and 180 are unassigned, so new entries must not reuse
        /// a group header value.
        /// </summary>
        IVC_GRP_MAIN = 0,
        IVC_GRP_ZOOM = 1,
        IVC_CMD_FIT_HORZ = 2,
        IVC_CMD_FIT_VERT = 3,
        IVC_CMD_FIT_WINDOW = 4,
        IVC_CMD_ZOOM_25 = 5,
        IVC_CMD_ZOOM_50 = 6,
        IVC_CMD_ZOOM_75 = 7,
        IVC_CMD_ZOOM_100 = 8,
        IVC_CMD_SPB = 11,
        IVC_CMD_SIB = 12,
        IVC_GRP_DRW = 21,
        IVC_CMD_ZONE_DRW_TEXT = 22,
        IVC_CMD_ZONE_DRW_TABLE = 23,
        IVC_CMD_ZONE_DRW_GRAPHICS = 24,
        IVC_CMD_ZONE_DRW_FORM = 25,
        IVC_CMD_ZONE_DRW_PROCESS = 26,
        IVC_CMD_ZONE_DRW_IGNORE = 27,
        IVC_GRP_FILLMETH = 31,
        IVC_CMD_ZONE_FILLMETH_DEFAULT = 32,
        IVC_CMD_ZONE_FILLMETH_OMNIFONT = 33,
        IVC_CMD_ZONE_FILLMETH_DRAFTDOT9 = 34,
        IVC_CMD_ZONE_FILLMETH_BARCODE = 35,
        IVC_CMD_ZONE_FILLMETH_OMR = 36,
        IVC_CMD_ZONE_FILLMETH_HANDPRINT = 37,
        IVC_CMD_ZONE_FILLMETH_DRAFTDOT24 = 39,
        IVC_CMD_ZONE_FILLMETH_OCRA = 40,
        IVC_CMD_ZONE_FILLMETH_OCRB = 41,
        IVC_CMD_ZONE_FILLMETH_MICR = 42,
        IVC_CMD_ZONE_FILLMETH_BARCODE2D = 43,
        IVC_CMD_ZONE_FILLMETH_DOTDIGIT = 44,
        IVC_CMD_ZONE_FILLMETH_DASHDIGIT = 45,
        IVC_CMD_ZONE_FILLMETH_NOOCR = 47,
        IVC_GRP_CONTENT = 51,
        IVC_CMD_ZONE_FILTER_DEFAULT = 52,
        IVC_CMD_ZONE_FILTER_DIGIT = 53,
        IVC_CMD_ZONE_FILTER_UPPERCASE = 54,
        IVC_CMD_ZONE_FILTER_LOWERCASE = 55,
        IVC_CMD_ZONE_FILTER_PUNCTUATION = 56,
        IVC_CMD_ZONE_FILTER_MISCELLANEOUS = 57,
        IVC_CMD_ZONE_FILTER_PLUS = 58,
        IVC_CMD_ZONE_FILTER_ALL = 59,
        IVC_CMD_ZONE_FILTER_APHANUM = 60,
        IVC_CMD_ZONE_FILTER_NUM = 61,
        IVC_GRP_ROTATE = 71,
        IVC_CMD_ROTATE_LEFT = 72,
        IVC_CMD_ROTATE_RIGHT = 73,
        IVC_CMD_ROTATE_DOWN = 74,
        IVC_CMD_FLIP = 75,
        IVC_CMD_ROTATE_LEFT_FLIP = 76,
        IVC_CMD_ROTATE_RIGHT_FLIP = 77,
        IVC_CMD_ROTATE_DOWN_FLIP = 78,
        IVC_GRP_GOTO = 81,
        IVC_CMD_GOTO_FIRST_PAGE = 82,
        IVC_CMD_GOTO_PREV_PAGE = 83,
        IVC_CMD_GOTO_NEXT_PAGE = 84,
        IVC_CMD_GOTO_LAST_PAGE = 85,
        IVC_CMD_SELECT = 91,
        IVC_CMD_REORDER = 92,
        IVC_CMD_TOGGLE_OVERVIEW = 93,
        IVC_CMD_PRINT = 94,
        IVC_CMD_ZONE_REMOVE_ALL = 95,
        IVC_CMD_ZONE_REMOVE = 96,
        IVC_CMD_ZONE_SELECT_ALL = 97,
        IVC_CMD_PREPROCESS = 98,
        IVC_CMD_ZOOMIN = 99,
        IVC_CMD_ZOOMOUT = 100,
        IVC_GRP_CHG = 111,
        IVC_CMD_ZONE_CHG_TEXT = 112,
        IVC_CMD_ZONE_CHG_TABLE = 113,
        IVC_CMD_ZONE_CHG_GRAPHICS = 114,
        IVC_CMD_ZONE_CHG_FORM = 115,
        IVC_CMD_ZONE_CHG_PROCESS = 116,
        IVC_CMD_ZONE_CHG_IGNORE = 117,
        IVC_GRP_TABLE = 121,
        IVC_CMD_TABLE_SET = 122,
        IVC_CMD_TABLE_DEL = 123,
        IVC_CMD_TABLE_INS_ROW = 124,
        IVC_CMD_TABLE_INS_COL = 125,
        IVC_CMD_TABLE_MOVELINE = 126,
        IVC_GRP_TABLE_GRID = 131,
        IVC_CMD_TABLE_GRID_NONE = 132,
        IVC_CMD_TABLE_GRID_SINGLE = 133,
        IVC_CMD_TABLE_GRID_DOUBLE = 134,
        IVC_GRP_TABLE_BORDER = 141,
        IVC_CMD_TABLE_BORDER_NONE = 142,
        IVC_CMD_TABLE_BORDER_SINGLE = 143,
        IVC_CMD_TABLE_BORDER_DOUBLE = 144,
        IVC_CMD_PROCESS_CMDS = 151,
        IVC_CMD_COLLECT_CMDS = 152,
        IVC_CMD_TOGGLE_TOOLBAR = 153,
        IVC_GRP_UNDOREDO = 161,
        IVC_CMD_UNDO = 162,
        IVC_CMD_REDO = 163,
        IVC_GRP_RECMODULE = 171,
        IVC_CMD_RECMODULE_AUTO = 172,
        IVC_CMD_RECMODULE_AMPLIB = 173,
        IVC_CMD_RECMODULE_BAR = 175,
        IVC_CMD_RECMODULE_DOT = 176,
        IVC_CMD_RECMODULE_HNR = 177,
        IVC_CMD_RECMODULE_MAT = 178,
        IVC_CMD_RECMODULE_OMNIFONT_FRX = 179,
        IVC_CMD_RECMODULE_OMNIFONT_MOR = 181,
        IVC_CMD_RECMODULE_OMNIFONT_MTX = 182,
        IVC_CMD_RECMODULE_OMNIFONT_PLUS2W = 183,
        IVC_CMD_RECMODULE_OMNIFONT_PLUS3W = 184,
        IVC_CMD_RECMODULE_OMR = 185,
        IVC_CMD_RECMODULE_RER = 186,
        /// <summary>
        /// A negative sentinel that lies outside every group range.
        /// </summary>
        IVC_CMD_EMPTY = -1
    }

    [Guid("61F81984-F063-453C-8723-6EE644ECBC60")]
    public enum IVCZONECHANGE
    {
        /// <summary>
        /// Values other than UNKNOWN are distinct powers of two, so one change can combine several
        /// kinds; for example NEW | SHAPE is 17, and testing needs a bitwise AND rather than
        /// equality.
        /// </summary>
        IVC_ZC_UNKNOWN = 0,
        IVC_ZC_NEW = 1,
        IVC_ZC_DELETE = 2,
        IVC_ZC_TYPE = 4,
        IVC_ZC_CONTENT_TYPE = 8,
        IVC_ZC_SHAPE = 16,
        IVC_ZC_FILLING_METHOD = 32,
        IVC_ZC_RECOGNITION_MODULE = 64,
        IVC_ZC_GRID = 128
    }

    /// <summary>
    /// ComConversionLoss marks that part of the type library could not be expressed in this managed
    /// declaration.
    /// </summary>
    [ComImport, Guid("B15625DC-72A8-4E22-A72D-6F871AEE2117"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IWfc
    {
        /// <summary>
        /// Here Attach takes an engine object instead of a document, unlike the other two controls.
        /// </summary>
        [DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Engine);
        [DispId(21)]
        void Detach();
        /// <summary>
        /// WFFile names the workflow file that the editor creates or modifies.
        /// </summary>
        [DispId(22)]
        void CreateWorkflow([In, MarshalAs(UnmanagedType.BStr)] string WFFile);
        [DispId(23)]
        void ModifyWorkflow([In, MarshalAs(UnmanagedType.BStr)] string WFFile);
    }
}
