namespace LormeFen {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Threading;
	
	// Event provider that connects handlers to the _ITecEvents connection point
	internal sealed partial class _ITecEvents_EventProvider : _ITecEvents_Event, IDisposable {
		
		#region "Event provider related functions"
		
		// The connection point container from the source object
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink per added handler for all four events together. It is non-null exactly while
		/// m_ConnectionPoint is.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and after the last remove, which is what makes the next add
		/// call Init.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		
		// This is the EventProvider constructor. The user passes in a connection
		// point container and this function is able to find the connection point
		// through the connection point container.
		public _ITecEvents_EventProvider(System.Object A_1) {
			m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(A_1));
		}
		
		// Find the connection point for the target object
		// and cache the information.
		private void Init() {
			UCOMIConnectionPoint tmp = null;
			// These 16 bytes are the identifier of the _ITecEvents source interface, not the
			// _IIvcEvents one; a mismatch makes FindConnectionPoint throw.
			Guid eventsGuid = new Guid(new System.Byte[] {
														43,
														46,
														36,
														43,
														220,
														196,
														15,
														76,
														137,
														42,
														126,
														254,
														22,
														158,
														235,
														50});
			// Runs only under the add method's lock, so concurrent first subscriptions cannot
			// race.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		#endregion // end of EventProvider related functions
		
		#region "_ITecEvents interface functions"
		
		// Delegate def'n & buddy function for event TrainingDataChange
		public void add_TrainingDataChange(_ITecEvents_TrainingDataChangeEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// A separate sink and Advise per handler; the cookie lets remove disconnect
				// exactly this one.
				_ITecEvents_SinkHelper sinkHelper = new _ITecEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TrainingDataChangeDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event TrainingDataChange
		public void remove_TrainingDataChange(_ITecEvents_TrainingDataChangeEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// cnt is counted before RemoveAt, and each match breaks out of the loop, so
				// shifting indices never matter.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_ITecEvents_SinkHelper sinkHelper = ((_ITecEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					// The list is shared by the four events; only sinks holding a
					// TrainingDataChange delegate can match.
					if (((sinkHelper.m_TrainingDataChangeDelegate != null) 
								&& sinkHelper.m_TrainingDataChangeDelegate.Equals(A_1))) {
						m_aEventSinkHelpers.RemoveAt(inx);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// if there are no more then clean up
						if ((cnt > 1)) {
							break;
						}
						
						// Reached only when the removed sink was the last advised one. The next
						// add then reconnects through Init.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;						
						break;
					}
				}				
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event PopupRect
		public void add_PopupRect(_ITecEvents_PopupRectEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_TrainingDataChange, storing the PopupRect delegate.
				_ITecEvents_SinkHelper sinkHelper = new _ITecEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_PopupRectDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event PopupRect
		public void remove_PopupRect(_ITecEvents_PopupRectEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_ITecEvents_SinkHelper sinkHelper = ((_ITecEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_PopupRectDelegate != null) 
								&& sinkHelper.m_PopupRectDelegate.Equals(A_1))) {
						m_aEventSinkHelpers.RemoveAt(inx);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// if there are no more then clean up
						if ((cnt > 1)) {
							break;
						}
						
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;						
						break;
					}
				}				
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event CharacterProperties
		public void add_CharacterProperties(_ITecEvents_CharacterPropertiesEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_TrainingDataChange, storing the CharacterProperties delegate.
				_ITecEvents_SinkHelper sinkHelper = new _ITecEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_CharacterPropertiesDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event CharacterProperties
		public void remove_CharacterProperties(_ITecEvents_CharacterPropertiesEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_ITecEvents_SinkHelper sinkHelper = ((_ITecEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_CharacterPropertiesDelegate != null) 
								&& sinkHelper.m_CharacterPropertiesDelegate.Equals(A_1))) {
						m_aEventSinkHelpers.RemoveAt(inx);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// if there are no more then clean up
						if ((cnt > 1)) {
							break;
						}
						
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;						
						break;
					}
				}				
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event SelChange
		public void add_SelChange(_ITecEvents_SelChangeEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_TrainingDataChange, storing the SelChange delegate.
				_ITecEvents_SinkHelper sinkHelper = new _ITecEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SelChangeDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event SelChange
		public void remove_SelChange(_ITecEvents_SelChangeEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_ITecEvents_SinkHelper sinkHelper = ((_ITecEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_SelChangeDelegate != null) 
								&& sinkHelper.m_SelChangeDelegate.Equals(A_1))) {
						m_aEventSinkHelpers.RemoveAt(inx);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// if there are no more then clean up
						if ((cnt > 1)) {
							break;
						}
						
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;						
						break;
					}
				}				
			} finally {Monitor.Exit(this);}
		}
		#endregion // end of functions
		
		#region "IDisposable interface"
		
		// Unadvises every sink still listed and releases the connection point, leaving the
		// provider as after its last remove.
		private void Finalize() {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint != null) {
					foreach (_ITecEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			} finally {Monitor.Exit(this);}
		}
		
		// This function provides a public mechanism of cleaning up
		// the event provider.
		public void Dispose() {
			// Runs the cleanup directly, then suppresses finalization so it does not run again.
			Finalize();
			GC.SuppressFinalize(this);
		}
		
		#endregion
	}
}
