namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Definition of the structure VISBUTTON.
    /// </summary>
    [Guid("C17AC678-1D62-4148-99B3-DFC3609750C7")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct VISBUTTON {
        
        /// <summary>
        /// Definition of the field ButtonID.
        /// </summary>
        public System.Int32 ButtonID;
        
        /// <summary>
        /// Definition of the field Enabled.
        /// </summary>
        public System.Int16 Enabled;
    }
}
