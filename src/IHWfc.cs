/*
 * Declares a hidden, non-extensible interface derived from IUnknown and called through its vtable;
 * GetSteps takes an index and returns a bool, and SetStepsFlags takes nothing.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [GuidAttribute("0E6800D0-0D34-4BF6-B4A8-B74B48CF98FD")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface IHWfc {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSteps([InAttribute()] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepsFlags();
    }
}
