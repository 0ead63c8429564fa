namespace LormeFen {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch event interface of the text and character editor control; its DispIds bind handlers
    /// to the native events.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2B242E2B-C4DC-4C0F-892A-7EFE169EEB32")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITecEvents {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SelChange();
        
        /// <summary>
        /// Char arrives as a VARIANT, so its type is checked at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CharacterProperties([MarshalAs(UnmanagedType.Struct)] object Char);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void PopupRect();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void TrainingDataChange();
    }
}
