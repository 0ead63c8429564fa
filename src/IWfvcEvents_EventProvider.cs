/*
 * Exposes five notifications of a COM object as .NET events by connecting managed handlers to the
 * object passed to the constructor. All five events share one connection point and one list of
 * sink helpers. Init creates both on the first add, and they are torn down when the last helper is
 * removed or when Dispose runs. Each add creates its own helper holding that one delegate, advises
 * it on the connection point and keeps the returned cookie. Each remove finds the matching helper,
 * unadvises it by that cookie and drops it, all while holding the monitor on the provider
 * instance.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen{
	internal sealed class IWfvcEvents_EventProvider :  LormeFen.IWfvcEvents_Event , IDisposable{

		private  System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink helper per successful add, across all five events; null before the first add
		/// and after the last remove or Dispose.
		/// </summary>
		private  System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet obtained or already released; every add checks it and calls Init
		/// again when null.
		/// </summary>
		private  System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for one fixed outgoing interface and starts an empty
		/// helper list; callers hold the monitor and call it only while m_ConnectionPoint is null,
		/// so a live list is never replaced.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
			// The byte-array Guid constructor needs exactly 16 bytes; this identifier selects
			// which connection point the container returns.
			System.Guid tempGUID = new System.Guid(new byte[]{0x37,0x99,0x55,0x00,0xc4,0x51,0xd8,0x46,0x9d,0x94,0x54,0x59,0x55,0x50,0xa9,0x95});
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID,out tempCP);
			m_ConnectionPoint = tempCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event LormeFen.IWfvcEvents_OnViewerModeChangedEventHandler OnViewerModeChanged
		{
			add
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					// The first subscription to any of the five events, or the first after
					// everything was removed, obtains the connection point here.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					// A new helper for every add, even for a delegate already added, so
					// subscribing the same handler twice yields two helpers with two cookies.
					IWfvcEvents_SinkHelper tempSink = new IWfvcEvents_SinkHelper();
					int tempCookie = 0;
					// Advise registers the helper with the COM object and returns the cookie
					// Unadvise needs later; if it throws, the helper is never listed.
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					// Only this event's slot is set, so removals for the other events skip this
					// helper through their null check.
					tempSink.m_OnViewerModeChangedDelegate = value;
					m_aEventSinkHelpers.Add(tempSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					// A null list means nothing is subscribed, so the loop does not run and
					// removing an unknown handler does nothing.
					int tempSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					for (int i = 0;i <  tempSinkCount;i++)
					{
						IWfvcEvents_SinkHelper tempSinkHelper = (IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a new delegate built
						// from the same method and instance still matches; only the first match is
						// removed.
						if (tempSinkHelper.m_OnViewerModeChangedDelegate != null && tempSinkHelper.m_OnViewerModeChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							// The count was read before RemoveAt, so 1 means the list is now
							// empty: with helpers for OnKeyPressed and OnObjectClicked, the first
							// remove sees 2 and keeps the point, the second sees 1 and releases
							// it.
							if (tempSinkCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stopping here matters: RemoveAt has shifted later items down, and
							// after a release the list is null.
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same add and remove scheme as OnViewerModeChanged, matched on the helper's OnKeyPressed
		/// slot.
		/// </summary>
		public event LormeFen.IWfvcEvents_OnKeyPressedEventHandler OnKeyPressed
		{
			add
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IWfvcEvents_SinkHelper tempSink = new IWfvcEvents_SinkHelper();
					int tempCookie = 0;
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnKeyPressedDelegate = value;
					m_aEventSinkHelpers.Add(tempSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					int tempSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					for (int i = 0;i <  tempSinkCount;i++)
					{
						IWfvcEvents_SinkHelper tempSinkHelper = (IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_OnKeyPressedDelegate != null && tempSinkHelper.m_OnKeyPressedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempSinkCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same scheme, matched on the helper's OnObjectClicked slot.
		/// </summary>
		public event LormeFen.IWfvcEvents_OnObjectClickedEventHandler OnObjectClicked
		{
			add
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IWfvcEvents_SinkHelper tempSink = new IWfvcEvents_SinkHelper();
					int tempCookie = 0;
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnObjectClickedDelegate = value;
					m_aEventSinkHelpers.Add(tempSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					int tempSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					for (int i = 0;i <  tempSinkCount;i++)
					{
						IWfvcEvents_SinkHelper tempSinkHelper = (IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_OnObjectClickedDelegate != null && tempSinkHelper.m_OnObjectClickedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempSinkCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same scheme, matched on the helper's OnStationClicked slot.
		/// </summary>
		public event LormeFen.IWfvcEvents_OnStationClickedEventHandler OnStationClicked
		{
			add
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IWfvcEvents_SinkHelper tempSink = new IWfvcEvents_SinkHelper();
					int tempCookie = 0;
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnStationClickedDelegate = value;
					m_aEventSinkHelpers.Add(tempSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					int tempSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					for (int i = 0;i <  tempSinkCount;i++)
					{
						IWfvcEvents_SinkHelper tempSinkHelper = (IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_OnStationClickedDelegate != null && tempSinkHelper.m_OnStationClickedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempSinkCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same scheme, matched on the helper's OnWorkflowChanged slot.
		/// </summary>
		public event LormeFen.IWfvcEvents_OnWorkflowChangedEventHandler OnWorkflowChanged
		{
			add
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IWfvcEvents_SinkHelper tempSink = new IWfvcEvents_SinkHelper();
					int tempCookie = 0;
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnWorkflowChangedDelegate = value;
					m_aEventSinkHelpers.Add(tempSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					int tempSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					for (int i = 0;i <  tempSinkCount;i++)
					{
						IWfvcEvents_SinkHelper tempSinkHelper = (IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_OnWorkflowChangedDelegate != null && tempSinkHelper.m_OnWorkflowChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempSinkCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Only stores the container; the connection point is not requested until the first add,
		/// and an A_1 that does not implement the container interface fails the cast here.
		/// </summary>
		public IWfvcEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Unadvises every helper still listed and releases the connection point, leaving the
		/// provider as after its last remove.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null when nothing was added or everything was already removed, so a second
				// Dispose does nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (IWfvcEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			// Runs after the lock is released and only tells the runtime to skip finalisation for
			// this instance.
			GC.SuppressFinalize(this);
		}
	}
}
