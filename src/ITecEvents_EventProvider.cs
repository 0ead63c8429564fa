/*
 * Bridges a COM connection point to .NET delegates for four ITecEvents notifications. Each add_
 * method looks up the connection point on the stored container only when none is held, advises a
 * new sink helper carrying that one delegate, and records the helper with its cookie in a shared
 * list. Each remove_ method unadvises the first helper whose matching delegate equals the handler,
 * and once the list is empty it releases the connection point so the next add starts over through
 * Init. Every add, remove and Dispose call locks on the instance, so they run one at a time.
 */
namespace LormeFen
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Threading;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    internal sealed class ITecEvents_EventProvider : ITecEvents_Event, IDisposable
    {
        // Methods
        public void add_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler handler)
        {
            // Locking on the instance serializes changes to the list and the connection point with
            // every other add, remove and Dispose call on this provider.
            Monitor.Enter(this);
            try
            {
                // The connection point is null before the first add, and again after the last sink
                // is removed or Dispose runs, so Init rebuilds it together with a new empty list
                // whenever it is needed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each subscription gets its own sink with only this one delegate set, so adding
                // the same handler twice advises two sinks and produces two cookies.
                ITecEvents_SinkHelper element = new ITecEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned by Advise is the only key that the remove methods and
                // Dispose have for unadvising this sink later.
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_TrainingDataChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_TrainingDataChange; only the delegate field filled on the
        /// helper differs.
        /// </summary>
        public void add_PopupRect(ITecEvents_PopupRectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITecEvents_SinkHelper element = new ITecEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_PopupRectDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITecEvents_SinkHelper element = new ITecEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                // Only the CharacterProperties slot is filled, so remove_CharacterProperties is
                // the only remove method that can match this helper.
                element.m_CharacterPropertiesDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_SelChange(ITecEvents_SelChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITecEvents_SinkHelper element = new ITecEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_SelChangeDelegate = handler;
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
                    foreach (ITecEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Every listed helper was advised on this same connection point, so its
                        // stored cookie refers to this point.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // The container reference is kept, so an add call after Dispose runs Init and
                    // subscribes again.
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
        /// Finds the connection point for the interface ID built from the fixed bytes and starts an
        /// empty sink list; the shown code calls it only from the add methods, under the lock,
        /// while the connection point is null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
                0x63, 0xf9, 110, 0xc3, 0x19, 5, 130, 0x4f, 0x91, 0xec, 
                0x57, 0x4f, 0x70, 150, 0x70, 80
             });
            // Nothing is advised here; the calling add method advises its sink on this point right
            // afterwards.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Stores the container for later lookups; no COM call is made until the first add, but the
        /// cast throws InvalidCastException at once if the object does not implement
        /// UCOMIConnectionPointContainer.
        /// </summary>
        public ITecEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        public void remove_TrainingDataChange(ITecEvents_TrainingDataChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list, whether before any add, after the last remove or after Dispose,
                // gives a count of zero and makes the call do nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ITecEvents_SinkHelper helper = (ITecEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers for other event kinds leave this delegate null, so the null
                        // check skips them, and because of the break only the first helper whose
                        // delegate Equals the handler is removed.
                        if ((helper.m_TrainingDataChangeDelegate != null) && helper.m_TrainingDataChangeDelegate.Equals(handler))
                        {
                            // count still holds the size from before this removal, and the break
                            // below stops the loop from reading indexes that RemoveAt has just
                            // shifted.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count <= 1 means the list is now empty. For example, with one helper
                            // the count is 1 and it is removed at index 0, so the connection point
                            // is released and both fields are reset for the next Init.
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

        public void remove_PopupRect(ITecEvents_PopupRectEventHandler handler)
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
                        ITecEvents_SinkHelper helper = (ITecEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // With helpers [SelChange, PopupRect] the count is 2. Index 0 fails the
                        // null check, index 1 matches and is removed, and since 2 > 1 the
                        // connection point stays open for the SelChange sink.
                        if ((helper.m_PopupRectDelegate != null) && helper.m_PopupRectDelegate.Equals(handler))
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

        public void remove_CharacterProperties(ITecEvents_CharacterPropertiesEventHandler handler)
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
                        ITecEvents_SinkHelper helper = (ITecEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_CharacterPropertiesDelegate != null) && helper.m_CharacterPropertiesDelegate.Equals(handler))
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
                        // A handler that matches no helper runs the index up to count and leaves
                        // the list and the connection point unchanged.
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

        public void remove_SelChange(ITecEvents_SelChangeEventHandler handler)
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
                        ITecEvents_SinkHelper helper = (ITecEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_SelChangeDelegate != null) && helper.m_SelChangeDelegate.Equals(handler))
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
        /// Sink helpers currently advised, in the order they were added; this is null exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found by Init on demand, and released when the last helper is removed or when Dispose
        /// runs.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
    }
}
