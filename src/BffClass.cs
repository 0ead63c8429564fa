/*
 * Imports a COM class and its coclass interface, so managed code can write new Bff() and get a
 * BffClass instance, as the CoClass attribute directs. Every BffClass member is an extern call
 * into the COM object, with the same DispIds and marshalling that IBff declares.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Coclass interface of BffClass: IBff.
    /// </summary>
    [Guid("D69AF58E-3F21-468D-8E18-B9BDA22B5244")]
    [CoClass(typeof(BffClass))]
    [ComImport]
    public interface Bff : IBff
    {
    }

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach the object
    /// through IBff or Bff.
    /// </summary>
    [Guid("ADE613BD-29FC-418D-A99B-A62A870735EB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class BffClass : IBff, Bff
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown)] object Engine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ShowCtrl([In][ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetFilters([In][MarshalAs(UnmanagedType.BStr)] string Filters);
    }
}
