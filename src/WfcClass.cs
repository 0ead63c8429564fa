/*
 * Declares a creatable COM-imported class and its coclass interface, whose members are bodiless
 * InternalCall externs that the runtime forwards to the COM object. Unlike the Tvc and Wfvc
 * classes, it names no source interface and has no event members.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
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
        /// Attach takes an engine object as IUnknown, while Int_Attach from ICmnVisual takes a
        /// document.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Engine);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();
        
        /// <summary>
        /// The workflow file path crosses to COM as a BSTR.
        /// </summary>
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
}
