/*
 * Declares a hidden IUnknown-based interface keyed by a dispColor value: one method reads whether
 * that color is automatic, one sets it, and one returns its automatic value.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [GuidAttribute("64161DA2-3D15-4ED3-8D33-E40E84D8E7EB")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IHWfvcColorHelper {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsColorAuto([InAttribute()] int dispColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColorAuto([InAttribute()] int dispColor, [InAttribute()] bool bAuto);
        
        /// <summary>
        /// The automatic value comes back as a uint tagged with the stdole OLE_COLOR alias.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetColorAutoValue([InAttribute()] int dispColor);
    }
}
