/*
 * Declares a COM control's dispatch event interface for selection, character-property, popup and
 * training-data notifications, plus the hidden interface C# code subscribes through. Adding a
 * handler connects the event provider to the control's source interface by its Guid. After that,
 * each DispId the control invokes reaches the matching delegate.
 */
namespace LormeFen {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2B242E2B-C4DC-4C0F-892A-7EFE169EEB32")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITecEvents {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SelChange();
        
        /// <summary>
        /// Char is marshaled as a VARIANT and arrives as a plain object, so a handler must check
        /// its runtime type before reading it.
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

    /// <summary>
    /// The runtime creates _ITecEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(_ITecEvents), typeof(_ITecEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITecEvents_Event {
        /// <summary>
        /// Each add_ and remove_ pair backs the C# += and -= of one event; none of these four
        /// events passes a value back to the control.
        /// </summary>
        void add_SelChange(_ITecEvents_SelChangeEventHandler A_1);
        void remove_SelChange(_ITecEvents_SelChangeEventHandler A_1);

        void add_CharacterProperties(_ITecEvents_CharacterPropertiesEventHandler A_1);
        void remove_CharacterProperties(_ITecEvents_CharacterPropertiesEventHandler A_1);

        void add_PopupRect(_ITecEvents_PopupRectEventHandler A_1);
        void remove_PopupRect(_ITecEvents_PopupRectEventHandler A_1);

        void add_TrainingDataChange(_ITecEvents_TrainingDataChangeEventHandler A_1);
        void remove_TrainingDataChange(_ITecEvents_TrainingDataChangeEventHandler A_1);
    }
}
