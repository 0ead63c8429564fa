/*
 * Declares a hidden interface derived from IUnknown with a single vtable method, UpdateWFDesc,
 * which takes no arguments and returns nothing.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [GuidAttribute("5C1DD8FE-6DD6-4BF4-8FCD-35B54AAB9425")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IHWfvc {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateWFDesc();
    }
}
