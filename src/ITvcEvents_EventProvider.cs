/*
 * Connects .NET delegates to the COM connection point for three ITvcEvents notifications. The
 * first add_ call after construction, after the last remove or after Dispose runs Init, which
 * finds the connection point on the stored container and creates the helper list. Every add
 * advises one new sink helper carrying a single delegate and keeps its cookie. Each remove_
 * unadvises the first helper whose delegate equals the handler and tears the connection down once
 * none remain, all under a lock on the instance.
 */
namespace LormeFen
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Threading;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    internal sealed class ITvcEvents_EventProvider : ITvcEvents_Event, IDisposable
    {
        // Methods
        public void add_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler handler)
        {
            // The instance lock makes the null check, the Init call and the list append below a
            // single step with respect to other add, remove and Dispose calls.
            Monitor.Enter(this);
            try
            {
                // A null point means there are no live sinks, so Init runs again here even after a
                // full teardown.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Only one delegate is set per helper, so one subscribed handler corresponds to
                // exactly one advised sink and one cookie.
                ITvcEvents_SinkHelper element = new ITvcEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned here is kept on the helper because Unadvise needs it to
                // detach this particular sink.
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_OnQueryDropEnabledDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same sequence as add_OnQueryDropEnabled, filling the drag-query delegate
        /// instead.
        /// </summary>
        public void add_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITvcEvents_SinkHelper element = new ITvcEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_OnQueryDragEnabledDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same sequence again, filling the drop-done delegate on its own helper.
        /// </summary>
        public void add_OnDropDone(ITvcEvents_OnDropDoneEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITvcEvents_SinkHelper element = new ITvcEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_OnDropDoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, leaving the
        /// provider as after its last remove.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    // The list is non-null whenever the connection point is, so this loop runs
                    // safely inside the null check above.
                    foreach (ITvcEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Clearing both fields returns the provider to its starting state, while the
                    // stored container stays for any later add.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the connection point by the interface ID built from the fixed byte array and
        /// pairs it with a new empty list; it is reached only from the add methods when no point is
        /// held.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
                0xb0, 0x48, 10, 0xe0, 0xda, 0xee, 0x9f, 70, 0x8f, 200, 
                0x87, 0x24, 0x73, 0xa4, 0x4f, 0x43
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only stores the container; the cast fails with InvalidCastException if the object lacks
        /// UCOMIConnectionPointContainer, and the connection point stays null until an add runs.
        /// </summary>
        public ITvcEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        public void remove_OnQueryDropEnabled(ITvcEvents_OnQueryDropEnabledEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // If the list is null, count is zero and the whole search is skipped, so removing
                // before any add has no effect.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ITvcEvents_SinkHelper helper = (ITvcEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers created by the other two add methods leave this delegate null
                        // and are passed over, so only an OnQueryDropEnabled subscription can
                        // match.
                        if ((helper.m_OnQueryDropEnabledDelegate != null) && helper.m_OnQueryDropEnabledDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise is called, and the break
                            // after this block keeps the loop from stepping past the shortened
                            // list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because count was read before RemoveAt, a value of 1 means the last
                            // sink is gone. For example, with helpers [drop-done] a matching
                            // remove_OnDropDone releases the point and nulls both fields.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_OnQueryDragEnabled(ITvcEvents_OnQueryDragEnabledEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ITvcEvents_SinkHelper helper = (ITvcEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnQueryDragEnabledDelegate != null) && helper.m_OnQueryDragEnabledDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        // Running the index to count without a match leaves every advised sink in
                        // place.
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_OnDropDone(ITvcEvents_OnDropDoneEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ITvcEvents_SinkHelper helper = (ITvcEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDropDoneDelegate != null) && helper.m_OnDropDoneDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sink helpers, in the order they were added; this is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init, and cleared after the last remove or by Dispose.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
    }
}
