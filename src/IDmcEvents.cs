/*
 * Describes three callbacks the DMC control raises and links them to .NET events. IDmcEvents is
 * the IUnknown-based source interface, and IDmcEvents_Event exposes one add_/remove_ pair for each
 * callback. ComEventInterface names IDmcEvents_EventProvider, which the runtime uses to connect
 * managed handlers to the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LormeFen;

namespace LormeFen
{
  /// <summary>
  /// Interop Type: IDMCEvents
  /// </summary>
  [Guid("F82A6EA7-310F-4678-A918-19496835625F"),
  InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
  ComImport()]
  public interface IDmcEvents
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnDropDone();

    /// <summary>
    /// The bool result goes back to the control as the answer to its query; PageMove is the only
    /// input.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool OnQueryDragEnabled(
      [In] bool PageMove);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool OnQueryDropEnabled(
      [In, MarshalAs(UnmanagedType.IUnknown)] object SrcDocument, 
      [In] bool PageMove, 
      [In] int PageCount, 
      [In] int DropIndex);

  }

  /// <summary>
  /// The runtime creates IDmcEvents_EventProvider for the control when a handler is added here.
  /// </summary>
  [ComEventInterface(typeof(IDmcEvents), typeof(IDmcEvents_EventProvider)),
  ComVisible(false),
  TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface IDmcEvents_Event
  {
    void add_OnDropDone(IDmcEvents_OnDropDoneEventHandler A_1);
    void remove_OnDropDone(IDmcEvents_OnDropDoneEventHandler A_1);

    void add_OnQueryDragEnabled(IDmcEvents_OnQueryDragEnabledEventHandler A_1);
    void remove_OnQueryDragEnabled(IDmcEvents_OnQueryDragEnabledEventHandler A_1);

    void add_OnQueryDropEnabled(IDmcEvents_OnQueryDropEnabledEventHandler A_1);
    void remove_OnQueryDropEnabled(IDmcEvents_OnQueryDropEnabledEventHandler A_1);
  }
}
