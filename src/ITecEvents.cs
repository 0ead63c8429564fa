/*
 * Declares a four-notification callback interface, a delegate for each notification, and
 * ITecEvents_Event, whose add_ and remove_ pairs subscribe and unsubscribe those delegates.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// IUnknown-only with no DispIds, so the four methods bind by vtable slot in declared order.
    /// </summary>
    [ComImport, Guid("C36EF963-0519-4F82-91EC-574F70967050"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITecEvents
    {
        void SelChange();
        /// <summary>
        /// Char arrives as a VARIANT, so the managed object's type depends on what the source
        /// sends.
        /// </summary>
        void CharacterProperties([MarshalAs(UnmanagedType.Struct)] object Char);
        void PopupRect();
        void TrainingDataChange();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM clients see; they serve only managed
    /// subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITecEvents_CharacterPropertiesEventHandler([MarshalAs(UnmanagedType.Struct)] object Char);

    [ComVisible(false)]
    public delegate void ITecEvents_PopupRectEventHandler();

    [ComVisible(false)]
    public delegate void ITecEvents_SelChangeEventHandler();

    [ComVisible(false)]
    public delegate void ITecEvents_TrainingDataChangeEventHandler();

    /// <summary>
    /// The runtime creates ITecEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(ITecEvents), typeof(ITecEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITecEvents_Event
    {
        /// <summary>
        /// Each add_/remove_ pair takes the delegate type named for the ITecEvents method it
        /// subscribes to.
        /// </summary>
        void add_SelChange(ITecEvents_SelChangeEventHandler A_1);
        void remove_SelChange(ITecEvents_SelChangeEventHandler A_1);

        void add_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler A_1);
        void remove_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler A_1);

        void add_PopupRect(ITecEvents_PopupRectEventHandler A_1);
        void remove_PopupRect(ITecEvents_PopupRectEventHandler A_1);

        void add_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
        void remove_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler A_1);
    }
}
