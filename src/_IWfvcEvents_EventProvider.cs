/*
 * Subscribes .NET delegates to the _IWfvcEvents connection point of a COM object, using one sink
 * helper per subscribed delegate. The constructor only stores the object, cast to a connection
 * point container. The first add calls Init, which looks the connection point up and creates the
 * helper list. Each add advises a new helper that carries one delegate and its cookie. Each remove
 * unadvises the first helper holding an equal delegate; when that was the only helper listed, it
 * also releases the connection point and clears both fields, so the next add looks it up again.
 * Dispose does the same release for whatever is still listed.
 */
namespace LormeFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class _IWfvcEvents_EventProvider : _IWfvcEvents_Event, IDisposable
    {
        /// <summary>
        /// The object given to the constructor. It is kept so that Init can look the connection
        /// point up again after the last remove has released it.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers currently advised, in the order they were added. It is null before the first add
        /// and after the last remove or Dispose, so the removes treat null as an empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not initialized. Every add tests it to decide whether to call Init, and this
        /// field and the helper list are always set and cleared together.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add, and only when no connection point is held, so it never replaces a
        /// list that still holds advised helpers.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            // The interface ID in the byte layout that the Guid(byte[]) constructor reads. The
            // container hands back the connection point registered under this ID.
            Guid g = new Guid(new Byte[] { 0x72, 0x71, 0xD9, 0x46, 0x58, 0xC1, 0x83, 0x41, 0xA8, 0x90, 0x8F, 0x12, 0x63, 0xC2, 0x37, 0x43 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);
            // The out value reaches the field only after the lookup returns. A lookup that throws
            // leaves the provider uninitialized, and the next add tries again.
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Ensures the connection point exists, advises a fresh helper, then records the returned
        /// cookie and the delegate on it and lists it. Adding the same delegate twice advises two
        /// helpers, and each remove takes away one of them.
        /// </summary>
        public void add_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _IWfvcEvents_SinkHelper tmpSinkHelper = new _IWfvcEvents_SinkHelper();
                Int32 dwCookie;
                // If Advise throws, the helper is never listed, so the list holds only helpers
                // that the connection point accepted.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnViewerModeChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Scans from the front for the first helper whose view-mode delegate equals A_1, drops it
        /// from the list and unadvises its cookie. A delegate that was never added, or a call made
        /// before any add, matches nothing and changes nothing. Delegate equality compares target
        /// and method, so a new delegate over the same method and object still matches.
        /// </summary>
        public void remove_OnViewerModeChanged(_IWfvcEvents_OnViewerModeChangedEventHandler A_1)
        {
            lock (this)
            {
                // cnt is the count before any removal. It bounds the loop and, at the match, tells
                // whether this helper was the only one listed.
                Int32 cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (Int32 i = 0; i < cnt; ++i)
                {
                    _IWfvcEvents_SinkHelper tmpSinkHelper = (_IWfvcEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null test skips helpers created by another event's add, since each
                    // helper carries only the delegate it was made for.
                    if ((tmpSinkHelper.m_OnViewerModeChangedDelegate != null) && (tmpSinkHelper.m_OnViewerModeChangedDelegate.Equals(A_1)))
                    {
                        // Taken off the list before Unadvise runs, so if Unadvise throws, the
                        // helper is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                        // Example: with one helper listed, cnt is 1 and removing it releases the
                        // connection point. With three listed, cnt is 3 and the connection point
                        // stays for the other two, even if they serve other events.
                        if (cnt == 1)
                        {
                            //Release the COM object and set it and the list to null
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One call removes one helper. Stopping here also keeps the loop from
                        // indexing past the shortened list.
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnViewerModeChanged, storing the handler in m_OnKeyPressedDelegate.
        /// </summary>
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

        /// <summary>
        /// Same search and release rule as remove_OnViewerModeChanged, matching on
        /// m_OnKeyPressedDelegate.
        /// </summary>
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
        
        /// <summary>
        /// Same steps as add_OnViewerModeChanged, storing the handler in m_OnObjectClickedDelegate.
        /// </summary>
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

        /// <summary>
        /// Same search and release rule as remove_OnViewerModeChanged, matching on
        /// m_OnObjectClickedDelegate.
        /// </summary>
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
        
        /// <summary>
        /// Same steps as add_OnViewerModeChanged, storing the handler in
        /// m_OnStationClickedDelegate.
        /// </summary>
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

        /// <summary>
        /// Same search and release rule as remove_OnViewerModeChanged, matching on
        /// m_OnStationClickedDelegate.
        /// </summary>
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
        
        /// <summary>
        /// Same steps as add_OnViewerModeChanged, storing the handler in
        /// m_OnWorkflowChangedDelegate.
        /// </summary>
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

        /// <summary>
        /// Same search and release rule as remove_OnViewerModeChanged, matching on
        /// m_OnWorkflowChangedDelegate.
        /// </summary>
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
        /// <summary>
        /// No COM call happens here; the cast throws InvalidCastException when A_1 does not expose
        /// the container interface.
        /// </summary>
        public _IWfvcEvents_EventProvider(Object A_1)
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
                // After the last remove, or after an earlier Dispose, the connection point is
                // null, so a repeated call returns at once.
                if (m_ConnectionPoint == null) return;
                // Unadvises each remaining helper but leaves it in the list, which is dropped as a
                // whole below.
                foreach (_IWfvcEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Runs the same unadvise-and-release step as Finalize, then calls GC.SuppressFinalize so
        /// the collector does not queue this object for finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
