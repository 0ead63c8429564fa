namespace LormeFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class _ITvcEvents_EventProvider : _ITvcEvents_Event, IDisposable
    {
        /// <summary>
        /// Connects .NET handlers to the native drag-and-drop events. The three events share one
        /// connection point from the container. Each subscribed handler is tracked by a sink helper
        /// that holds its cookie.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint tmp;
            // These sixteen bytes are the event interface identifier in Guid byte order. Changing
            // any byte makes FindConnectionPoint look up a different interface.
            Guid g = new Guid(new Byte[] { 0x54, 0x85, 0x1F, 0xBA, 0xAF, 0xD7, 0x9D, 0x45, 0xA2, 0xE1, 0xF2, 0x7C, 0xE3, 0x5C, 0x28, 0x52 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            // Adds and removes for all three events share one list and one connection point, so
            // they lock on the provider itself. Init, Advise and the list update happen as one
            // step.
            lock (this)
            {
                // The connection point is looked up lazily. Null means no handler is connected,
                // either because none was ever added or because the last one has been removed.
                if (m_ConnectionPoint == null) Init();
                _ITvcEvents_SinkHelper tmpSinkHelper = new _ITvcEvents_SinkHelper();
                Int32 dwCookie;
                // Every add creates its own helper and its own Advise, even for a handler already
                // added. The native side therefore holds one connection per handler and calls each
                // one separately. Two adds of the same handler mean two calls per event.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                // The cookie is the only handle for ending this connection; remove passes it to
                // Unadvise.
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnQueryDropEnabledDelegate = A_1;
                // The helper enters the list only after Advise has returned a cookie. If Advise
                // throws, nothing is recorded for this handler.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnQueryDropEnabled(_ITvcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                // The loop never reads an index after RemoveAt shifts the list, because it breaks
                // right after the removal.
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _ITvcEvents_SinkHelper tmpSinkHelper = (_ITvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Each helper carries exactly one delegate, so helpers created for the other
                    // events have this field null and are skipped. Delegate Equals compares target
                    // and method, so a new delegate built from the same method on the same
                    // instance still matches.
                    if ((tmpSinkHelper.m_OnQueryDropEnabledDelegate != null) && (tmpSinkHelper.m_OnQueryDropEnabledDelegate.Equals(A_1)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The helper is already out of the list at this point; the connection is
                        // ended with the cookie saved when the handler was added.
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        // cnt was read before RemoveAt, so 1 here means the list has just become
                        // empty. The connection point is then released and both fields are set to
                        // null, so the next add runs Init again and looks the connection point up
                        // afresh.
                        if (cnt == 1)
                        {
                            //Release the COM object and set it and the list to null
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first matching helper is removed. A handler added twice has two
                        // helpers and two cookies, so it takes two remove calls to disconnect
                        // both.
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
        public _ITvcEvents_EventProvider(Object A_1)
        {
            // The cast asks the COM object for the connection point container interface and throws
            // InvalidCastException if the object does not provide it. No connection is made until
            // the first add.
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
            // Runs the same cleanup as finalization, then suppresses the finalizer so that this
            // cleanup does not run a second time.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class _IWfvcEvents_EventProvider : _IWfvcEvents_Event, IDisposable
    {
        /// <summary>
        /// Connects .NET handlers to the workflow-viewer events: mode change, key press, object and
        /// station click, and workflow change. All five events share one connection point, with one
        /// helper and cookie per handler, as in the drag-and-drop provider.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint tmp;
            // The identifier of this provider's event interface in Guid byte order. It must stay
            // distinct from the drag-and-drop identifier, or FindConnectionPoint returns the wrong
            // connection point.
            Guid g = new Guid(new Byte[] { 0x72, 0x71, 0xD9, 0x46, 0x58, 0xC1, 0x83, 0x41, 0xA8, 0x90, 0x8F, 0x12, 0x63, 0xC2, 0x37, 0x43 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1)
        {
            // All five events share the list and the connection point, so every add and remove
            // locks on the provider.
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _IWfvcEvents_SinkHelper tmpSinkHelper = new _IWfvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnViewerModeChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _IWfvcEvents_SinkHelper tmpSinkHelper = (_IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A handler for one event never matches a helper for another event, even when
                    // the delegate is the same, because only this event's field is compared.
                    if ((tmpSinkHelper.m_OnViewerModeChangedDelegate != null) && (tmpSinkHelper.m_OnViewerModeChangedDelegate.Equals(A_1)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        // After the last handler of any of the five events is removed, the
                        // connection point is released. The next add of any event finds it again
                        // through Init.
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
        
        public void add_OnKeyPressed(_IWfvcEvents_OnKeyPressedEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _IWfvcEvents_SinkHelper tmpSinkHelper = new _IWfvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnKeyPressedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnKeyPressed(_IWfvcEvents_OnKeyPressedEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _IWfvcEvents_SinkHelper tmpSinkHelper = (_IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnKeyPressedDelegate != null) && (tmpSinkHelper.m_OnKeyPressedDelegate.Equals(A_1)))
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
        
        public void add_OnObjectClicked(_IWfvcEvents_OnObjectClickedEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _IWfvcEvents_SinkHelper tmpSinkHelper = new _IWfvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnObjectClickedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnObjectClicked(_IWfvcEvents_OnObjectClickedEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _IWfvcEvents_SinkHelper tmpSinkHelper = (_IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnObjectClickedDelegate != null) && (tmpSinkHelper.m_OnObjectClickedDelegate.Equals(A_1)))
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
        
        public void add_OnStationClicked(_IWfvcEvents_OnStationClickedEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _IWfvcEvents_SinkHelper tmpSinkHelper = new _IWfvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnStationClickedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnStationClicked(_IWfvcEvents_OnStationClickedEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _IWfvcEvents_SinkHelper tmpSinkHelper = (_IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnStationClickedDelegate != null) && (tmpSinkHelper.m_OnStationClickedDelegate.Equals(A_1)))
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
        
        public void add_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _IWfvcEvents_SinkHelper tmpSinkHelper = new _IWfvcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnWorkflowChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnWorkflowChanged(_IWfvcEvents_OnWorkflowChangedEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _IWfvcEvents_SinkHelper tmpSinkHelper = (_IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnWorkflowChangedDelegate != null) && (tmpSinkHelper.m_OnWorkflowChangedDelegate.Equals(A_1)))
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
        public _IWfvcEvents_EventProvider(Object A_1)
        {
            // Throws InvalidCastException if the object does not provide the connection point
            // container interface. The connection point is looked up on the first add.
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
                if (m_ConnectionPoint == null) return;
                foreach (_IWfvcEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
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
            // Finalization is suppressed after the cleanup runs, so the cleanup does not run
            // twice.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class IDmcEvents_EventProvider : IDmcEvents_Event, IDisposable
    {
        /// <summary>
        /// Connects .NET handlers to the IDmcEvents drag-and-drop events. It keeps its own
        /// connection point and helper list, separate from the other two providers.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint tmp;
            // The identifier of the IDmcEvents interface in Guid byte order. The event names match
            // the first provider's, but this identifier selects a different connection point.
            Guid g = new Guid(new Byte[] { 0xA7, 0x6E, 0x2A, 0xF8, 0x0F, 0x31, 0x78, 0x46, 0xA9, 0x18, 0x19, 0x49, 0x68, 0x35, 0x62, 0x5F });
            m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnQueryDropEnabled(IDmcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                // The first add for any of the three events runs Init; later adds reuse the same
                // connection point.
                if (m_ConnectionPoint == null) Init();
                IDmcEvents_SinkHelper tmpSinkHelper = new IDmcEvents_SinkHelper();
                Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnQueryDropEnabledDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_OnQueryDropEnabled(IDmcEvents_OnQueryDropEnabledEventHandler A_1)
        {
            lock (this)
            {
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    IDmcEvents_SinkHelper tmpSinkHelper = (IDmcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSinkHelper.m_OnQueryDropEnabledDelegate != null) && (tmpSinkHelper.m_OnQueryDropEnabledDelegate.Equals(A_1)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        // cnt counts helpers from before the removal, so the release happens only
                        // when this was the last handler of any event.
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
        
        public void add_OnQueryDragEnabled(IDmcEvents_OnQueryDragEnabledEventHandler A_1)
        {
            lock (this)
            {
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
            // Finalization is suppressed after the cleanup runs, so the cleanup does not run
            // twice.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
