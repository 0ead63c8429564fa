/*
 * Passes the three ITvcEvents calls to the delegates held in the public fields. The two query
 * methods return the handler's answer, and OnDropDone only notifies.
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
 [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
 public sealed class ITvcEvents_SinkHelper : LormeFen.ITvcEvents {
   public ITvcEvents_OnQueryDropEnabledEventHandler m_OnQueryDropEnabledDelegate;
   public ITvcEvents_OnQueryDragEnabledEventHandler m_OnQueryDragEnabledDelegate;
   public ITvcEvents_OnDropDoneEventHandler m_OnDropDoneDelegate;
   public int m_dwCookie;
   /// <summary>
   /// The &amp;&amp; short-circuits, so the result is false when no handler is set. If the delegate
   /// is multicast, only the last handler's return value counts.
   /// </summary>
   public bool OnQueryDropEnabled(System.Object A_1, bool A_2, int A_3, int A_4) {
       return this.m_OnQueryDropEnabledDelegate != null && this.m_OnQueryDropEnabledDelegate(A_1, A_2, A_3, A_4);
    }

   public bool OnQueryDragEnabled(bool A_1) {
       return this.m_OnQueryDragEnabledDelegate != null && this.m_OnQueryDragEnabledDelegate(A_1);
    }

   public void OnDropDone() {
       if ((this.m_OnDropDoneDelegate != null)) {
          this.m_OnDropDoneDelegate.Invoke();
          return;
       }

    }

   /// <summary>
   /// A new sink starts with cookie 0 and no handlers, so both queries return false until fields
   /// are assigned.
   /// </summary>
   internal ITvcEvents_SinkHelper() {
       this.m_dwCookie = 0;
       this.m_OnQueryDropEnabledDelegate = null;
       this.m_OnQueryDragEnabledDelegate = null;
       this.m_OnDropDoneDelegate = null;
    }
}

}
