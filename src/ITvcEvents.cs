/*
 * Declares an IUnknown-only callback interface for page drag and drop, the matching delegates, and
 * ITvcEvents_Event for subscribing them; two callbacks return a bool to the source.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    [ComImport, Guid("E00A48B0-EEDA-469F-8FC8-872473A44F43"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITvcEvents
    {
        void OnDropDone();
        /// <summary>
        /// The bool a handler returns goes back to the COM source as the answer to the query.
        /// </summary>
        bool OnQueryDragEnabled([In] bool PageMove);
        /// <summary>
        /// SrcDocument arrives as IUnknown; PageCount and DropIndex are plain ints with no range
        /// check on this side.
        /// </summary>
        bool OnQueryDropEnabled([In, MarshalAs(UnmanagedType.IUnknown)] object SrcDocument, [In] bool PageMove, [In] int PageCount, [In] int DropIndex);
    }

    [ComVisible(false)]
    public delegate void ITvcEvents_OnDropDoneEventHandler();

    /// <summary>
    /// The bool return must stay so a managed handler's answer can reach the source.
    /// </summary>
    [ComVisible(false)]
    public delegate bool ITvcEvents_OnQueryDragEnabledEventHandler([In] bool PageMove);

    [ComVisible(false)]
    public delegate bool ITvcEvents_OnQueryDropEnabledEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object SrcDocument, [In] bool PageMove, [In] int PageCount, [In] int DropIndex);

    /// <summary>
    /// The runtime creates ITvcEvents_EventProvider for the control when a handler is added here.
    /// </summary>
    [ComEventInterface(typeof(ITvcEvents), typeof(ITvcEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITvcEvents_Event
    {
        void add_OnDropDone(ITvcEvents_OnDropDoneEventHandler A_1);
        void remove_OnDropDone(ITvcEvents_OnDropDoneEventHandler A_1);

        void add_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler A_1);
        void remove_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler A_1);

        void add_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler A_1);
        void remove_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler A_1);
    }
}
