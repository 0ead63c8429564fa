namespace LormeFen {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Threading;
	
	// Event provider that connects handlers to the _IIvcEvents connection point
	internal sealed partial class _IIvcEvents_EventProvider : _IIvcEvents_Event, IDisposable {
		
		#region "Event provider related functions"
		
		// The connection point container from the source object
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per added handler, in the order added. Init creates the list and the
		/// last remove sets it to null, so it is non-null exactly while m_ConnectionPoint is.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first handler is added and again after the last is removed; every add
		/// method tests it to decide whether Init must run.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		
		// This is the EventProvider constructor. The user passes in a connection
		// point container and this function is able to find the connection point
		// through the connection point container.
		public _IIvcEvents_EventProvider(System.Object A_1) {
			// The cast throws here if the source object does not expose a connection point
			// container, so a wrong source fails at construction rather than at the first
			// subscription.
			m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(A_1));
		}
		
		// Find the connection point for the target object
		// and cache the information.
		private void Init() {
			UCOMIConnectionPoint tmp = null;
			// These 16 bytes are the identifier of the _IIvcEvents source interface; they must
			// match what the control publishes, or FindConnectionPoint throws.
			Guid eventsGuid = new Guid(new System.Byte[] {
														47,
														102,
														204,
														49,
														166,
														63,
														79,
														71,
														153,
														243,
														168,
														6,
														165,
														78,
														107,
														209});
			// Called only while an add method holds the lock, so two first subscriptions cannot
			// both look up and overwrite the connection point.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmp);
			m_ConnectionPoint = tmp;
			// A new list each time, because the old one is dropped along with the connection point
			// when the last handler goes.
			m_aEventSinkHelpers = new ArrayList();
		}
		
		#endregion // end of EventProvider related functions
		
		#region "_IIvcEvents interface functions"
		
		// Delegate def'n & buddy function for event AfterZonesChanged
		public void add_AfterZonesChanged(_IIvcEvents_AfterZonesChangedEventHandler A_1) {
			// Locks the provider itself, so Init, Advise and list changes from concurrent add and
			// remove calls run one at a time.
			Monitor.Enter(this);
			try {
				// The connection is made on the first subscription only; none is held while nobody
				// listens.
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Each handler gets its own sink and its own Advise, so the control calls every
				// sink separately. Adding the same delegate twice gives two sinks and needs two
				// removes.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				// If Advise throws, the sink never reaches the list and the finally block still
				// releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie identifies this sink's connection; remove hands it back to Unadvise.
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AfterZonesChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event AfterZonesChanged
		public void remove_AfterZonesChanged(_IIvcEvents_AfterZonesChangedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// cnt is the count before any removal. Every match ends with a break, so the index
				// shift from RemoveAt never affects the loop.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					// The list is shared by all events, so only sinks whose field for this event
					// is set can match. Delegate Equals compares target and method, so a
					// separately created delegate for the same method and instance still matches.
					if (((sinkHelper.m_AfterZonesChangedDelegate != null) 
								&& sinkHelper.m_AfterZonesChangedDelegate.Equals(A_1))) {
						m_aEventSinkHelpers.RemoveAt(inx);
						// Stops the control from calling this sink, using the cookie saved by add.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// if there are no more then clean up
						if ((cnt > 1)) {
							// cnt was taken before RemoveAt, so cnt > 1 means sinks for some event
							// are still advised and the connection must stay.
							break;
						}
						
						// Reached only when the removed sink was the last one. Example: add A, add
						// B, remove A gives cnt 2 and breaks; remove B gives cnt 1 and releases.
						// With both fields null, the next add runs Init again.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;						
						break;
					}
				}				
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event BeforeZonesChanged
		public void add_BeforeZonesChanged(_IIvcEvents_BeforeZonesChangedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged; only the delegate field set on the sink
				// differs.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforeZonesChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event BeforeZonesChanged
		public void remove_BeforeZonesChanged(_IIvcEvents_BeforeZonesChangedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Same search as remove_AfterZonesChanged, keyed on the BeforeZonesChanged field.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_BeforeZonesChangedDelegate != null) 
								&& sinkHelper.m_BeforeZonesChangedDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event ActiveZoneChanged
		public void add_ActiveZoneChanged(_IIvcEvents_ActiveZoneChangedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the ActiveZoneChanged delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ActiveZoneChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event ActiveZoneChanged
		public void remove_ActiveZoneChanged(_IIvcEvents_ActiveZoneChangedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying an ActiveZoneChanged delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_ActiveZoneChangedDelegate != null) 
								&& sinkHelper.m_ActiveZoneChangedDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event AfterZoneCustomDrawing
		public void add_AfterZoneCustomDrawing(_IIvcEvents_AfterZoneCustomDrawingEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the AfterZoneCustomDrawing
				// delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AfterZoneCustomDrawingDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event AfterZoneCustomDrawing
		public void remove_AfterZoneCustomDrawing(_IIvcEvents_AfterZoneCustomDrawingEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying an AfterZoneCustomDrawing delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_AfterZoneCustomDrawingDelegate != null) 
								&& sinkHelper.m_AfterZoneCustomDrawingDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event BeforeZoneCustomDrawing
		public void add_BeforeZoneCustomDrawing(_IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the BeforeZoneCustomDrawing
				// delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforeZoneCustomDrawingDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event BeforeZoneCustomDrawing
		public void remove_BeforeZoneCustomDrawing(_IIvcEvents_BeforeZoneCustomDrawingEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying a BeforeZoneCustomDrawing delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_BeforeZoneCustomDrawingDelegate != null) 
								&& sinkHelper.m_BeforeZoneCustomDrawingDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event AfterCustomPaint
		public void add_AfterCustomPaint(_IIvcEvents_AfterCustomPaintEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the AfterCustomPaint delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AfterCustomPaintDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event AfterCustomPaint
		public void remove_AfterCustomPaint(_IIvcEvents_AfterCustomPaintEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying an AfterCustomPaint delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_AfterCustomPaintDelegate != null) 
								&& sinkHelper.m_AfterCustomPaintDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event BeforeCustomPaint
		public void add_BeforeCustomPaint(_IIvcEvents_BeforeCustomPaintEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the BeforeCustomPaint delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforeCustomPaintDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event BeforeCustomPaint
		public void remove_BeforeCustomPaint(_IIvcEvents_BeforeCustomPaintEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying a BeforeCustomPaint delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_BeforeCustomPaintDelegate != null) 
								&& sinkHelper.m_BeforeCustomPaintDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event ReorderingFinished
		public void add_ReorderingFinished(_IIvcEvents_ReorderingFinishedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the ReorderingFinished delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ReorderingFinishedDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event ReorderingFinished
		public void remove_ReorderingFinished(_IIvcEvents_ReorderingFinishedEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying a ReorderingFinished delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_ReorderingFinishedDelegate != null) 
								&& sinkHelper.m_ReorderingFinishedDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event MouseMovedTo
		public void add_MouseMovedTo(_IIvcEvents_MouseMovedToEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the MouseMovedTo delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseMovedToDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event MouseMovedTo
		public void remove_MouseMovedTo(_IIvcEvents_MouseMovedToEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying a MouseMovedTo delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_MouseMovedToDelegate != null) 
								&& sinkHelper.m_MouseMovedToDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event MouseButtonUp
		public void add_MouseButtonUp(_IIvcEvents_MouseButtonUpEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the MouseButtonUp delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseButtonUpDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event MouseButtonUp
		public void remove_MouseButtonUp(_IIvcEvents_MouseButtonUpEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying a MouseButtonUp delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_MouseButtonUpDelegate != null) 
								&& sinkHelper.m_MouseButtonUpDelegate.Equals(A_1))) {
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
		
		// Delegate def'n & buddy function for event MouseButtonDown
		public void add_MouseButtonDown(_IIvcEvents_MouseButtonDownEventHandler A_1) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				
				// Same steps as add_AfterZonesChanged, storing the MouseButtonDown delegate.
				_IIvcEvents_SinkHelper sinkHelper = new _IIvcEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseButtonDownDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);			
			} finally {Monitor.Exit(this);}
		}
		
		// Delegate def'n & buddy function for event MouseButtonDown
		public void remove_MouseButtonDown(_IIvcEvents_MouseButtonDownEventHandler A_1) {
			Monitor.Enter(this);
			try {
				// First in first out :-)	
				int inx = 0;
				int cnt = 0;
				// Only sinks carrying a MouseButtonDown delegate can match here.
				for (cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count, inx = 0; (inx < cnt); inx = (inx + 1)) {
					_IIvcEvents_SinkHelper sinkHelper = ((_IIvcEvents_SinkHelper)(m_aEventSinkHelpers[inx]));
					if (((sinkHelper.m_MouseButtonDownDelegate != null) 
								&& sinkHelper.m_MouseButtonDownDelegate.Equals(A_1))) {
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
					foreach (_IIvcEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			} finally {Monitor.Exit(this);}
		}
		
		// This function provides a public mechanism for cleaning up
		// the event provider.
		public void Dispose() {
			// Runs the provider's cleanup directly; SuppressFinalize then keeps the garbage
			// collector from running it a second time.
			Finalize();
			GC.SuppressFinalize(this);
		}
		
		#endregion
	}
}
