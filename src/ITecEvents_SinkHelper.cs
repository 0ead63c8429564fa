/*
 * Passes each ITecEvents notification to the delegate stored in the field of the same name, or
 * skips it when that field is null. Callers wire handlers by assigning the public fields.
 * m_dwCookie is held alongside these fields but is not used by any method here.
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
 /// With ClassInterfaceType.None, COM callers see only the ITecEvents interface and no generated
 /// class interface.
 /// </summary>
 [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
 public sealed class ITecEvents_SinkHelper : LormeFen.ITecEvents {
   public ITecEvents_TrainingDataChangeEventHandler m_TrainingDataChangeDelegate;
   public ITecEvents_PopupRectEventHandler m_PopupRectDelegate;
   public ITecEvents_CharacterPropertiesEventHandler m_CharacterPropertiesDelegate;
   public ITecEvents_SelChangeEventHandler m_SelChangeDelegate;
   public int m_dwCookie;
   public void TrainingDataChange() {
       if ((this.m_TrainingDataChangeDelegate != null)) {
          this.m_TrainingDataChangeDelegate.Invoke();
          return;
       }

    }

   public void PopupRect() {
       if ((this.m_PopupRectDelegate != null)) {
          this.m_PopupRectDelegate.Invoke();
          return;
       }

    }

   /// <summary>
   /// A_1 is handed on as the same object reference the caller supplied, so the handler and the
   /// caller share that object.
   /// </summary>
   public void CharacterProperties(System.Object A_1) {
       if ((this.m_CharacterPropertiesDelegate != null)) {
          this.m_CharacterPropertiesDelegate.Invoke(A_1);
          return;
       }

    }

   public void SelChange() {
       if ((this.m_SelChangeDelegate != null)) {
          this.m_SelChangeDelegate.Invoke();
          return;
       }

    }

   /// <summary>
   /// A new sink starts with cookie 0 and every handler null, so nothing is forwarded until a field
   /// is assigned.
   /// </summary>
   internal ITecEvents_SinkHelper() {
       this.m_dwCookie = 0;
       this.m_TrainingDataChangeDelegate = null;
       this.m_PopupRectDelegate = null;
       this.m_CharacterPropertiesDelegate = null;
       this.m_SelChangeDelegate = null;
    }
}

}
