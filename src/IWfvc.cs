/*
 * Declares a COM control contract: Attach and Detach bind and release a document object,
 * UpdateCtrl, Reload and Clear refresh or empty the control, and the remaining members scroll to a
 * station, hit-test a point, read node text and expand or collapse nodes.
 */
namespace LormeFen {
    /// <summary>
    /// Dual, non-extensible interface that also supports late binding, so callers
    /// can reach members through IDispatch by DispId as well as through the vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8F34803F-C72E-4C84-8341-284C5B13CF59")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWfvc 
    {
        /// <summary>
        /// InternalCall with ComImport means these methods have no managed body; each call goes to
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Detach();

        /// <summary>
        /// DispIds jump from 21 to 31 here, so the numbers are fixed values rather than positions,
        /// and late-bound callers depend on them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void UpdateCtrl();

        /// <summary>
        /// Takes no arguments; any colors it applies come from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void SetDefaultColors();

        /// <summary>
        /// Partial is passed straight through as a bool; StationIndex is an int index with no
        /// bounds check on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void EnsureStationVisible([System.Runtime.InteropServices.InAttribute()] int StationIndex, [System.Runtime.InteropServices.InAttribute()] bool Partial);

        /// <summary>
        /// x and y go in, and three values come out: an EWFVHitTestResult plus ItemID and SubItemID
        /// as unsigned ints, unlike the signed lID the node methods take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void HitTest([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EWFVHitTestResult")] out LormeFen.EWFVHitTestResult HitRes, out uint ItemID, out uint SubItemID);

        /// <summary>
        /// Returns a BSTR marshaled to a string; which text comes back depends on the EInfoType
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryNodeInfo([System.Runtime.InteropServices.InAttribute()] int lID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.EInfoType")] LormeFen.EInfoType InfoType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void PopupToolTip([System.Runtime.InteropServices.InAttribute()] int lID);

        /// <summary>
        /// Takes the same signed int ID as QueryNodeInfo and PopupToolTip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ToggleNode([System.Runtime.InteropServices.InAttribute()] int lID);

        /// <summary>
        /// These two take no ID, unlike ToggleNode, which acts on the single node given by lID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void CollapseAllNodes();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void ExpandAllNodes();

        /// <summary>
        /// Clear and Reload both take no arguments; the difference between them lies entirely
        /// inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void Clear();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void Reload();
    }
}
