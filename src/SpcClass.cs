/*
 * Gives .NET code a COM object through SpcClass: the CoClass attribute on the Spc interface makes
 * new Spc() create an SpcClass. Each member is an extern InternalCall method that the runtime
 * forwards to the COM object, and a failing HRESULT becomes an exception. Unlike IvcClass and
 * TecClass, SpcClass names no event source, so there is nothing to subscribe to.
 */
namespace LormeFen {
    /// <summary>
    /// Coclass interface of SpcClass: ISpc.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6B09C3B5-FD92-4E27-8568-F95F82DB374C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LormeFen.SpcClass))]
    public interface Spc : LormeFen.ISpc 
    {
    }

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D6770BB8-693B-45C3-86E8-349D06B9FF8F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SpcClass : LormeFen.ISpc, LormeFen.Spc, LormeFen.ICmnVisual 
    {
        /// <summary>
        /// Attach takes Scanner as IUnknown without the [In] attribute that Int_Attach carries. A
        /// by-value object parameter is marshaled in-only by default, so the difference has no
        /// effect on the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Attach([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Scanner);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Detach();

        /// <summary>
        /// ShowCtrl passes the parent window handle as an int. ComAliasName only records the
        /// LONG_PTR alias and does not change how the value is marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void ShowCtrl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("LormeFen.LONG_PTR")] int hParentHWND);

        /// <summary>
        /// Int_Attach names its argument Document, while Attach names it Scanner; both are
        /// marshaled the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Document);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
    }
}
