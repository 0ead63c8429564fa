/*
 * Exposes three notifications of a COM object as .NET events, using the same scheme as the
 * IWfvcEvents provider. The connection point is obtained lazily, one sink helper is advised per
 * added handler, and the returned cookies are kept for unadvising. The connection point is
 * released and the helper list dropped when the last handler is removed or on Dispose. A later add
 * then starts over through Init. All reads and writes of the shared fields happen under the
 * monitor on the provider instance.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen{
	internal sealed class _IDmcEvents_EventProvider :  LormeFen._IDmcEvents_Event, IDisposable{

		private  System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

		private  System.Collections.ArrayList m_aEventSinkHelpers;

		private  System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called under the monitor only while m_ConnectionPoint is null; fetches the connection
		/// point and starts an empty helper list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
			// Sixteen bytes form the interface identifier passed to FindConnectionPoint.
			System.Guid tempGUID = new System.Guid(new byte[]{0x48,0x2f,0x7f,0x7d,0x84,0x4e,0x7b,0x45,0x9d,0xaa,0xc6,0x9b,0xee,0xc2,0x3a,0x4e});
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID,out tempCP);
			m_ConnectionPoint = tempCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event LormeFen._IDmcEvents_OnQueryDropEnabledEventHandler OnQueryDropEnabled
		{
			add
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					// Lazily connects on the first add, or on the first add after a release.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDmcEvents_SinkHelper tempSink = new _IDmcEvents_SinkHelper();
					int tempCookie = 0;
					// The cookie from Advise is the only handle Unadvise accepts later, so it is
					// stored on the helper before the helper is listed.
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnQueryDropEnabledDelegate = value;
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
					// A null list reads as zero helpers, making removal of a never-added handler a
					// no-op.
					int tempSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
					for (int i = 0;i <  tempSinkCount;i++)
					{
						_IDmcEvents_SinkHelper tempSinkHelper = (_IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers for the other two events hold null here and are skipped; equal
						// delegates match by target and method, and only the first match is taken.
						if (tempSinkHelper.m_OnQueryDropEnabledDelegate != null && tempSinkHelper.m_OnQueryDropEnabledDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							// The count was taken before RemoveAt, so 1 means the removed helper
							// was the last one and the connection point can be released.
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
		/// Same add and remove scheme as OnQueryDropEnabled, matched on the helper's
		/// OnQueryDragEnabled slot.
		/// </summary>
		public event LormeFen._IDmcEvents_OnQueryDragEnabledEventHandler OnQueryDragEnabled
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
					_IDmcEvents_SinkHelper tempSink = new _IDmcEvents_SinkHelper();
					int tempCookie = 0;
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnQueryDragEnabledDelegate = value;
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
						_IDmcEvents_SinkHelper tempSinkHelper = (_IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_OnQueryDragEnabledDelegate != null && tempSinkHelper.m_OnQueryDragEnabledDelegate.Equals(value))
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
		/// Same scheme, matched on the helper's OnDropDone slot.
		/// </summary>
		public event LormeFen._IDmcEvents_OnDropDoneEventHandler OnDropDone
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
					_IDmcEvents_SinkHelper tempSink = new _IDmcEvents_SinkHelper();
					int tempCookie = 0;
					m_ConnectionPoint.Advise(tempSink,out tempCookie);
					tempSink.m_dwCookie = tempCookie;
					tempSink.m_OnDropDoneDelegate = value;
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
						_IDmcEvents_SinkHelper tempSinkHelper = (_IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_OnDropDoneDelegate != null && tempSinkHelper.m_OnDropDoneDelegate.Equals(value))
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
		/// Stores the container only; no COM call happens until an event is first subscribed.
		/// </summary>
		public _IDmcEvents_EventProvider(Object A_1)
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
				// Nothing to undo if no handler is connected, so repeated Dispose calls are
				// harmless.
				if (m_ConnectionPoint != null)
				{
					foreach (_IDmcEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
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
			// Only stops the runtime from finalising this instance.
			GC.SuppressFinalize(this);
		}
	}
}
