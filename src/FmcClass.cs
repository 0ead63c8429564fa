/*
 * Imports the COM class behind Fmc, whose CoClass attribute lets new Fmc() create a FmcClass. The
 * class also implements ICmnVisual, and its members are extern calls into the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Coclass interface of FmcClass: IFmc.
    /// </summary>
    [Guid("F3108EB5-A4D6-4C44-9879-84792402947D")]
    [CoClass(typeof(FmcClass))]
    [ComImport]
    public interface Fmc : IFmc
    {
    }

    [Guid("6BE003F4-D154-44EE-8A4D-F5F9E4425E74")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FmcClass : IFmc, Fmc, ICmnVisual
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown)] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void ShowCtrl([ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        /// <summary>
        /// Int_Attach and Int_Detach carry no DispId and are not IFmc members, so IFmc or Fmc
        /// references cannot call them; they are reached through the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In][MarshalAs(UnmanagedType.IUnknown)] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
    }
}
