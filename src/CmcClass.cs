using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using LormeFen;

namespace LormeFen
{
    /// <summary>
    /// Coclass interface of CmcClass: ICmc.
    /// </summary>
    [ComImport,
    Guid("82D6C408-5801-4B35-BF12-ECAB6C283874"),
    CoClass(typeof(CmcClass))]
    public interface Cmc : ICmc
    {
    }

    /// <summary>
    /// CMC control ActiveX class.
    /// This class is only designed for IQueryInterface.In the constructor of 
    /// the RCW, it will achieve the CoCreateInstance when this RCW was generated.
    /// </summary>
    [ComImport,
    Guid("F60DE022-E6D3-4E9E-ABE9-18DB702E7983"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ClassInterface(ClassInterfaceType.None)]
    public class CmcClass : ICmc, Cmc, ICmnVisual
{
        /// <summary>
        /// The declaration order and DispIds must match the COM interface layout; reordering breaks
        /// vtable dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown)] object Converter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();
        /// <summary>
        /// The handle is passed as a 32-bit int, so a parent window handle that does not fit in 32
        /// bits cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ShowCtrl([ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        /// <summary>
        /// Int_Attach and Int_Detach implement ICmnVisual, so they are a separate entry path from
        /// Attach and Detach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
    }
}
