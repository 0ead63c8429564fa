/*
 * Connects managed handlers to a COM object's connection point for the three IDmcEvents events.
 * Each add creates one IDmcEvents_SinkHelper holding only that handler, advises it on the
 * connection point and keeps it in a list; each remove unadvises and drops the first matching
 * helper. The connection point is looked up lazily on the first add and released when the last
 * helper is removed or on Dispose, after which the next add looks it up again. Every public method
 * locks on the provider, so the list and connection point change under one lock.
 */
namespace LormeFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class IDmcEvents_EventProvider : IDmcEvents_Event, IDisposable
    {
        /// <summary>
        /// Set at construction; only Init uses it, to find the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, in the order they were added; null until Init, and null
        /// again after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add methods test it to decide whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint tmp;
            // The interface ID of the event connection point, built from these bytes.
            Guid g = new Guid(new Byte[] { 0xA7, 0x6E, 0x2A, 0xF8, 0x0F, 0x31, 0x78, 0x46, 0xA9, 0x18, 0x19, 0x49, 0x68, 0x35, 0x62, 0x5F });
            m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);
            m_ConnectionPoint = tmp;
            // A fresh list goes with each new connection point, because the old list was set to
            // null along with it.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnQueryDropEnabled(IDmcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IDmcEvents_SinkHelper tmpSinkHelper = new IDmcEvents_SinkHelper();
                Int32 dwCookie;
                // If Advise throws, the helper is never added to the list, so only advised helpers
                // are unadvised later.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                // The cookie is kept on the helper because Unadvise needs it to detach this one
                // sink.
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnQueryDropEnabledDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnQueryDropEnabled(IDmcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                // A null list, before any add or after the last removal, gives a count of zero, so
                // the loop does nothing.
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    IDmcEvents_SinkHelper tmpSinkHelper = (IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals matches the same target and method, so a handler added twice
                    // leaves two helpers, and one remove takes out only the first.
                    if ((tmpSinkHelper.m_OnQueryDropEnabledDelegate != null) && (tmpSinkHelper.m_OnQueryDropEnabledDelegate.Equals(A_1)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        // cnt is the count before RemoveAt, so 1 means the list is now empty.
                        // Example: add drop, add drag, then remove drop (cnt 2, connection kept),
                        // then remove drag (cnt 1, connection released).
                        if (cnt == 1)
                        {
                            //Release the COM object and set it and the list to null
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Breaking right after RemoveAt keeps the loop from reading shifted
                        // indexes against a stale cnt.
                        break;
                    }
                }
            }
        }
        
        public void add_OnQueryDragEnabled(IDmcEvents_OnQueryDragEnabledEventHandler A_1)
        {
            lock (this)
            {
                // These are the same steps as add_OnQueryDropEnabled, except that the helper holds
                // the drag delegate.
                if (m_ConnectionPoint == null) Init();
                IDmcEvents_SinkHelper tmpSinkHelper = new IDmcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnQueryDragEnabledDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnQueryDragEnabled(IDmcEvents_OnQueryDragEnabledEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    IDmcEvents_SinkHelper tmpSinkHelper = (IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnQueryDragEnabledDelegate != null) && (tmpSinkHelper.m_OnQueryDragEnabledDelegate.Equals(A_1)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        if (cnt == 1)
                        {
                            //Release the COM object and set it and the list to null
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        public void add_OnDropDone(IDmcEvents_OnDropDoneEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IDmcEvents_SinkHelper tmpSinkHelper = new IDmcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnDropDoneDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// This is the same search as the other removes, but it compares only m_OnDropDoneDelegate.
        /// </summary>
        public void remove_OnDropDone(IDmcEvents_OnDropDoneEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    IDmcEvents_SinkHelper tmpSinkHelper = (IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnDropDoneDelegate != null) && (tmpSinkHelper.m_OnDropDoneDelegate.Equals(A_1)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        if (cnt == 1)
                        {
                            //Release the COM object and set it and the list to null
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        public IDmcEvents_EventProvider(Object A_1)
        {
            // The cast throws InvalidCastException if A_1 does not implement
            // UCOMIConnectionPointContainer; no connection point is looked up yet.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Unadvises every helper still listed and releases the connection point, leaving the
        /// provider as after its last remove.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                // Returning early when not connected means a second call, or a call when no
                // handlers were added, does nothing.
                if (m_ConnectionPoint == null) return;
                foreach (IDmcEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }

        public void Dispose()
        {
            Finalize();
            // Runs the same cleanup, then asks the runtime not to finalize this object.
            GC.SuppressFinalize(this);
        }
    }
}
