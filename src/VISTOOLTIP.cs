namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Definition of the structure VISTOOLTIP.
    /// </summary>
    [Guid("07564D3D-2E5E-49EC-ABE3-F26F085DE50C")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct VISTOOLTIP {
        
        /// <summary>
        /// Definition of the field ButtonID.
        /// </summary>
        public System.Int32 ButtonID;
        
        /// <summary>
        /// Definition of the field Tooltip.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Tooltip;
    }
}
