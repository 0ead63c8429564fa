/*
 * Declares a hidden, non-extensible interface derived from IUnknown and called through its vtable;
 * GetColumn takes an index and returns a bool, and SetColumnFlags takes nothing.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [GuidAttribute("B0171AC1-696C-476D-9E83-765C982A5344")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface IHDmc {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetColumn([InAttribute()] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColumnFlags();
    }
}
