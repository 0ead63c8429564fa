/*
 * Bridges managed handlers to a COM connection point. The constructor keeps the object's
 * connection-point container, the first add looks up the connection point, and each add then
 * advises a fresh _ITvcEvents_SinkHelper holding just that handler. Each remove finds the helper
 * carrying the handler and unadvises it by its cookie; when it was the last one listed, it
 * releases the connection point so that the next add looks it up again. Adds, removes and Finalize
 * all run under a lock on the provider.
 */
namespace LormeFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class _ITvcEvents_EventProvider : _ITvcEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor; Init uses it each time the connection point has to be looked up
        /// again.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per added handler; null before the first add and again after the last
        /// remove or after Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the interface ID built from the byte array and starts
        /// an empty helper list; the add methods call it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            Guid g = new Guid(new Byte[] { 0x54, 0x85, 0x1F, 0xBA, 0xAF, 0xD7, 0x9D, 0x45, 0xA2, 0xE1, 0xF2, 0x7C, 0xE3, 0x5C, 0x28, 0x52 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                // Runs Init on the first add, and again on the first add after the last remove
                // released the connection point.
                if (m_ConnectionPoint == null) Init();
                _ITvcEvents_SinkHelper tmpSinkHelper = new _ITvcEvents_SinkHelper();
                Int32 dwCookie;
                // Each handler gets its own sink and its own Advise, so the control calls every
                // sink separately; the returned cookie is what later disconnects that sink.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnQueryDropEnabledDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                // A null list means nothing is advised, so cnt is 0 and the loop is skipped;
                // removing a handler that was never added also changes nothing.
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _ITvcEvents_SinkHelper tmpSinkHelper = (_ITvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so an equal but separate
                    // delegate instance also matches; only the first match is removed, so a
                    // handler added twice needs two removes.
                    if ((tmpSinkHelper.m_OnQueryDropEnabledDelegate != null) && (tmpSinkHelper.m_OnQueryDropEnabledDelegate.Equals(A_1)))
                    {
                        // Breaking right after RemoveAt keeps the loop from indexing past the
                        // shortened list.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        // cnt is the count before removal, so 1 means the list is now empty.
                        // Example: after a drop handler and a drag handler are added, cnt is 2 on
                        // the first remove; the connection point is released only on the second
                        // remove, when cnt is 1.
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
        
        public void add_OnQueryDragEnabled(_ITvcEvents_OnQueryDragEnabledEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ITvcEvents_SinkHelper tmpSinkHelper = new _ITvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnQueryDragEnabledDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnQueryDragEnabled(_ITvcEvents_OnQueryDragEnabledEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _ITvcEvents_SinkHelper tmpSinkHelper = (_ITvcEvents_SinkHelper)m_aEventSinkHelpers[i];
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
        
        public void add_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ITvcEvents_SinkHelper tmpSinkHelper = new _ITvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnDropDoneDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnDropDone(_ITvcEvents_OnDropDoneEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _ITvcEvents_SinkHelper tmpSinkHelper = (_ITvcEvents_SinkHelper)m_aEventSinkHelpers[i];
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
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// UCOMIConnectionPointContainer; no lookup happens until the first add.
        /// </summary>
        public _ITvcEvents_EventProvider(Object A_1)
        {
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
                // Returns at once when nothing is advised, so a second Dispose, or a Dispose on an
                // unused provider, does nothing.
                if (m_ConnectionPoint == null) return;
                foreach (_ITvcEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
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
            // Tells the runtime not to finalize this object, since the connection was already torn
            // down above.
            GC.SuppressFinalize(this);
        }
    }
}
