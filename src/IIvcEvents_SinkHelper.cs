/*
 * Receives the event calls declared by IIvcEvents and passes each one to the handler stored in the
 * matching public delegate field. Each event method checks its own field, calls the handler with
 * the arguments unchanged, and does nothing when the field is null. Code outside the class wires
 * up handlers by assigning these fields directly. The only shared state is the set of delegate
 * fields plus m_dwCookie.
 */
namespace LormeFen {
 using System;
 using System.Runtime.Remoting;
 using System.Runtime.Remoting.Lifetime;
 using System.Runtime.Remoting.Services;
 using System.Runtime.Remoting.Messaging;
 using System.Runtime.Remoting.Contexts;
 using System.Runtime.Remoting.Channels;
 using System.Runtime.Remoting.Proxies;
 using System.Runtime.InteropServices;
 using System.Security.Permissions;

 /// <summary>
 /// ClassInterfaceType.None stops a class interface being generated for COM, so COM callers reach
 /// this object only through the IIvcEvents interface it implements.
 /// </summary>
 [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
 public sealed class IIvcEvents_SinkHelper : LormeFen.IIvcEvents {
  /// <summary>
  /// Each delegate field belongs to the event method of the same name; while a field is null, that
  /// event is dropped without error.
  /// </summary>
  public IIvcEvents_AfterZonesChangedEventHandler m_AfterZonesChangedDelegate;
  public IIvcEvents_BeforeZonesChangedEventHandler m_BeforeZonesChangedDelegate;
  public IIvcEvents_ActiveZoneChangedEventHandler m_ActiveZoneChangedDelegate;
  public IIvcEvents_AfterZoneCustomDrawingEventHandler m_AfterZoneCustomDrawingDelegate;
  public IIvcEvents_BeforeZoneCustomDrawingEventHandler m_BeforeZoneCustomDrawingDelegate;
  public IIvcEvents_AfterCustomPaintEventHandler m_AfterCustomPaintDelegate;
  public IIvcEvents_BeforeCustomPaintEventHandler m_BeforeCustomPaintDelegate;
  public IIvcEvents_ReorderingFinishedEventHandler m_ReorderingFinishedDelegate;
  public IIvcEvents_MouseMovedToEventHandler m_MouseMovedToDelegate;
  public IIvcEvents_MouseButtonUpEventHandler m_MouseButtonUpDelegate;
  public IIvcEvents_MouseButtonDownEventHandler m_MouseButtonDownDelegate;
  /// <summary>
  /// The constructor sets this to 0, and no other code in this class reads or changes it.
  /// </summary>
  public int m_dwCookie;
  /// <summary>
  /// If the field holds a multicast delegate, every handler in it runs in order and receives the
  /// same two integers.
  /// </summary>
  public void AfterZonesChanged(int A_1,int A_2) {
        if ((this.m_AfterZonesChangedDelegate != null)) {
       this.m_AfterZonesChangedDelegate.Invoke(A_1,A_2);
       return;
        }

  }

  public void BeforeZonesChanged() {
        if ((this.m_BeforeZonesChangedDelegate != null)) {
       this.m_BeforeZonesChangedDelegate.Invoke();
       return;
        }

  }

  public void ActiveZoneChanged(int A_1) {
        if ((this.m_ActiveZoneChangedDelegate != null)) {
       this.m_ActiveZoneChangedDelegate.Invoke(A_1);
       return;
        }

  }

  public void AfterZoneCustomDrawing(int A_1,object A_2,bool A_3,bool A_4,int A_5) {
        if ((this.m_AfterZoneCustomDrawingDelegate != null)) {
       this.m_AfterZoneCustomDrawingDelegate.Invoke(A_1,A_2,A_3,A_4,A_5);
       return;
        }

  }

  /// <summary>
  /// A_6 is passed by reference all the way through, so a value a handler assigns reaches the
  /// original caller. With no handler, A_6 comes back unchanged. With several handlers combined in
  /// one delegate, each handler sees the value the previous one left.
  /// </summary>
  public void BeforeZoneCustomDrawing(int A_1,object A_2,bool A_3,bool A_4,int A_5,ref System.Boolean A_6) {
        if ((this.m_BeforeZoneCustomDrawingDelegate != null)) {
       this.m_BeforeZoneCustomDrawingDelegate.Invoke(A_1,A_2,A_3,A_4,A_5,ref A_6);
       return;
        }

  }

  public void AfterCustomPaint(int A_1,int A_2,int A_3,int A_4,int A_5) {
        if ((this.m_AfterCustomPaintDelegate != null)) {
       this.m_AfterCustomPaintDelegate.Invoke(A_1,A_2,A_3,A_4,A_5);
       return;
        }

  }

  /// <summary>
  /// A_6 travels by reference in the same way as in BeforeZoneCustomDrawing: a handler's assignment
  /// reaches the caller, and it stays untouched when the field is null.
  /// </summary>
  public void BeforeCustomPaint(int A_1,int A_2,int A_3,int A_4,int A_5,ref System.Boolean A_6) {
        if ((this.m_BeforeCustomPaintDelegate != null)) {
       this.m_BeforeCustomPaintDelegate.Invoke(A_1,A_2,A_3,A_4,A_5,ref A_6);
       return;
        }

  }

  public void ReorderingFinished() {
        if ((this.m_ReorderingFinishedDelegate != null)) {
       this.m_ReorderingFinishedDelegate.Invoke();
       return;
        }

  }

  public void MouseMovedTo(int A_1,int A_2) {
        if ((this.m_MouseMovedToDelegate != null)) {
       this.m_MouseMovedToDelegate.Invoke(A_1,A_2);
       return;
        }

  }

  public void MouseButtonUp(int A_1,int A_2,int A_3) {
        if ((this.m_MouseButtonUpDelegate != null)) {
       this.m_MouseButtonUpDelegate.Invoke(A_1,A_2,A_3);
       return;
        }

  }

  public void MouseButtonDown(int A_1,int A_2,int A_3) {
        if ((this.m_MouseButtonDownDelegate != null)) {
       this.m_MouseButtonDownDelegate.Invoke(A_1,A_2,A_3);
       return;
        }

  }

  /// <summary>
  /// Because the constructor is internal, only this assembly can create sinks. A new sink has no
  /// handlers, so it drops every event until its fields are assigned.
  /// </summary>
  internal IIvcEvents_SinkHelper() {
     this.m_dwCookie = 0;
     this.m_AfterZonesChangedDelegate = null;
     this.m_BeforeZonesChangedDelegate = null;
     this.m_ActiveZoneChangedDelegate = null;
     this.m_AfterZoneCustomDrawingDelegate = null;
     this.m_BeforeZoneCustomDrawingDelegate = null;
     this.m_AfterCustomPaintDelegate = null;
     this.m_BeforeCustomPaintDelegate = null;
     this.m_ReorderingFinishedDelegate = null;
     this.m_MouseMovedToDelegate = null;
     this.m_MouseButtonUpDelegate = null;
     this.m_MouseButtonDownDelegate = null;
  }
 }

}
