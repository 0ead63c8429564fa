/*
 * Exposes the events of a COM object's outgoing interface as ordinary .NET events. The constructor
 * keeps the object's connection point container, and the first subscription looks up one
 * connection point in it. Every add creates its own sink helper, advises it on that point and
 * records the returned cookie and the handler in a single list shared by all ten events. Every
 * remove searches that list, unadvises the first matching helper, and releases the connection
 * point when the list held only that one helper. All adds, removes and the cleanup path take the
 * monitor on this instance, so they run one at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace LormeFen
{
    internal sealed partial class IIvcEvents_EventProvider : LormeFen.IIvcEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared; Init asks it for the connection point
        /// every time one is needed again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription, whatever the event, so its Count is the total number of
        /// handlers across all ten events. It is null before the first add and again after the last
        /// remove, always together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means nothing is subscribed. Each add tests it to decide whether Init must
        /// run first, and each remove sets it back to null when the last helper goes.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only under the monitor, from an add accessor that found m_ConnectionPoint null. If
        /// FindConnectionPoint throws, neither field is assigned, so the next add tries again from
        /// scratch.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            // The 16 bytes form the interface ID passed to FindConnectionPoint. It is passed by
            // reference only because the interop signature requires it.
            System.Guid tempGuid = new System.Guid(new byte[] { 248, 246, 161, 39, 118, 161, 154, 77, 144, 225, 58, 20, 123, 201, 21, 160 });
            // The container returns the connection point for that interface through the out
            // argument. Every helper advised later is attached to this one point.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A new list is built here rather than reused because the last remove and the cleanup
            // path set the field to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// The add and remove pair below is the pattern all ten events follow. Only the delegate
        /// field on the helper changes from one event to the next.
        /// </summary>
        public event IIvcEvents_AfterZonesChangedEventHandler AfterZonesChanged
        {
            add
            {
                // Monitor.Enter inside try with Exit in finally has the same effect as a lock
                // statement on this instance. The lazy Init check and the list update therefore
                // cannot interleave with another add or remove.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // On the first subscription, or the first one after everything was removed,
                    // the connection point is fetched again.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each subscription gets its own helper and its own advise. Adding the same
                    // handler twice gives two helpers and two cookies, and each one needs its own
                    // remove.
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    // Advise hooks the helper into the COM object's outgoing calls and returns a
                    // cookie. If it throws, the helper is never added to the list and the monitor
                    // is still released.
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    // The cookie is the only handle the remove accessor and the cleanup path can
                    // later pass to Unadvise.
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // Only this event's delegate field is set; the helper's other delegate fields
                    // stay null. The remove accessors of the other events rely on that null to
                    // skip this helper.
                    tempSinkHelper.m_AfterZonesChangedDelegate = value;
                    // The helper joins the shared list only after Advise succeeded, so every
                    // listed helper holds a valid cookie.
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    // Runs even when Init, Advise or Add throws, so a failed subscription never
                    // leaves the monitor held.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Takes out the first helper whose AfterZonesChanged delegate equals the handler. The
            // connection point is dropped only when that helper was the last one in the list.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The count is read before anything is removed. It includes helpers that
                    // belong to the other events, because they all share this list.
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    // With an empty list, or none while no handler is subscribed, the loop never
                    // runs, so removing a handler that was never added changes nothing.
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            // The list is untyped, so each entry is cast back; only this
                            // provider's add accessors put items into it.
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Helpers created for other events leave this field null, and the
                            // check keeps Equals from being called on null.
                            if (tempSinkHelper.m_AfterZonesChangedDelegate != null)
                            {
                                // Delegate equality compares target and method, so a newly built
                                // delegate for the same instance method matches the one that was
                                // added.
                                if (tempSinkHelper.m_AfterZonesChangedDelegate.Equals(value))
                                {
                                    // Removing at the current index is safe because every path
                                    // after it leaves the loop, so the shifted indices are never
                                    // read.
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    // The cookie stored at subscription time detaches this helper
                                    // from the COM object. After this no calls reach its delegate
                                    // through this point.
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    // tempHelperNum holds the count from before RemoveAt. Example:
                                    // with one AfterZonesChanged and one MouseMovedTo handler it
                                    // is 2, so removing either keeps the point; removing the
                                    // survivor later sees 1 and falls through.
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    // The list is now empty, so the runtime callable wrapper's
                                    // reference to the connection point is given up here.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Clearing this field makes the next add run Init again.
                                    this.m_ConnectionPoint = null;
                                    // A null list gives the next remove a count of zero, so it
                                    // does nothing.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // Reached only when the current helper did not match. The loop ends
                            // after tempHelperNum entries with nothing removed.
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same add and remove scheme as AfterZonesChanged, keyed on the helper's
        /// BeforeZonesChanged delegate field.
        /// </summary>
        public event IIvcEvents_BeforeZonesChangedEventHandler BeforeZonesChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // Only m_BeforeZonesChangedDelegate is set, which marks this helper as
                    // belonging to BeforeZonesChanged in the shared list.
                    tempSinkHelper.m_BeforeZonesChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A count of zero, from a null or empty list, skips the search and makes this
                    // remove a no-op.
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Skips helpers advised for other events, whose BeforeZonesChanged
                            // field is null.
                            if (tempSinkHelper.m_BeforeZonesChangedDelegate != null)
                            {
                                if (tempSinkHelper.m_BeforeZonesChangedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    // A count above one before removal means other helpers,
                                    // possibly for other events, still use the connection point.
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Both fields go back to null together, the same state as
                                    // before the first subscription.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// ActiveZoneChanged follows the same scheme, with m_ActiveZoneChangedDelegate marking its
        /// helpers.
        /// </summary>
        public event IIvcEvents_ActiveZoneChangedEventHandler ActiveZoneChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // The handler is stored after Advise has returned the cookie; each helper
                    // carries exactly one non-null delegate.
                    tempSinkHelper.m_ActiveZoneChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Only helpers created by this event's add have this field set. Others
                            // are stepped over by the counter below.
                            if (tempSinkHelper.m_ActiveZoneChangedDelegate != null)
                            {
                                // If the same handler was added twice, the break after the first
                                // match means one remove takes away only one of its helpers.
                                if (tempSinkHelper.m_ActiveZoneChangedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    // Reached only when this helper was the sole entry, so no
                                    // other subscription is cut off by the release.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// AfterZoneCustomDrawing uses the same lazy connection, per-handler helper and shared list
        /// as the other events.
        /// </summary>
        public event IIvcEvents_AfterZoneCustomDrawingEventHandler AfterZoneCustomDrawing
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // This field is the one the matching remove accessor compares against the
                    // handler being removed.
                    tempSinkHelper.m_AfterZoneCustomDrawingDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // A null field means the helper belongs to another event, so the
                            // search moves on to the next index.
                            if (tempSinkHelper.m_AfterZoneCustomDrawingDelegate != null)
                            {
                                if (tempSinkHelper.m_AfterZoneCustomDrawingDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    // Example: with three helpers listed, tempHelperNum is 3, so
                                    // the break keeps the connection point for the remaining two.
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// BeforeZoneCustomDrawing repeats the pattern, keyed on m_BeforeZoneCustomDrawingDelegate.
        /// </summary>
        public event IIvcEvents_BeforeZoneCustomDrawingEventHandler BeforeZoneCustomDrawing
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // The helper is linked to this event only through this field, since the cookie
                    // alone does not say which event it serves.
                    tempSinkHelper.m_BeforeZoneCustomDrawingDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // The null test lets this search pass over helpers advised for any of
                            // the other nine events.
                            if (tempSinkHelper.m_BeforeZoneCustomDrawingDelegate != null)
                            {
                                if (tempSinkHelper.m_BeforeZoneCustomDrawingDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    // Unadvise has already run, so the only thing left for the
                                    // last helper is releasing the point below.
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// AfterCustomPaint uses the same subscription scheme, with its handler stored in
        /// m_AfterCustomPaintDelegate.
        /// </summary>
        public event IIvcEvents_AfterCustomPaintEventHandler AfterCustomPaint
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // Storing the handler here is what lets the remove accessor find this helper
                    // again by delegate equality.
                    tempSinkHelper.m_AfterCustomPaintDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Helpers from other events carry null here and are skipped without
                            // comparison.
                            if (tempSinkHelper.m_AfterCustomPaintDelegate != null)
                            {
                                if (tempSinkHelper.m_AfterCustomPaintDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // With the list set to null, the next add must pass through
                                    // Init before it can use the list again.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// BeforeCustomPaint follows the same scheme, with its handler stored in
        /// m_BeforeCustomPaintDelegate.
        /// </summary>
        public event IIvcEvents_BeforeCustomPaintEventHandler BeforeCustomPaint
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // Each add makes one list entry, so the list's size grows by exactly one per
                    // subscription across all events.
                    tempSinkHelper.m_BeforeCustomPaintDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Only helpers whose BeforeCustomPaint field was set by the add above
                            // can match here.
                            if (tempSinkHelper.m_BeforeCustomPaintDelegate != null)
                            {
                                if (tempSinkHelper.m_BeforeCustomPaintDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing the list together with the connection point keeps
                                    // the two fields' null state in step, which Init and the
                                    // remove count depend on.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// ReorderingFinished repeats the pattern, with m_ReorderingFinishedDelegate marking its
        /// helpers.
        /// </summary>
        public event IIvcEvents_ReorderingFinishedEventHandler ReorderingFinished
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // The cookie was saved before the handler, so a listed helper always holds
                    // both.
                    tempSinkHelper.m_ReorderingFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Null here means the helper serves a different event; the counter
                            // then advances.
                            if (tempSinkHelper.m_ReorderingFinishedDelegate != null)
                            {
                                if (tempSinkHelper.m_ReorderingFinishedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    // The count test uses the pre-removal total of all events'
                                    // helpers, not only ReorderingFinished helpers.
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// MouseMovedTo uses the same scheme, with its handler stored in m_MouseMovedToDelegate.
        /// </summary>
        public event IIvcEvents_MouseMovedToEventHandler MouseMovedTo
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // The one non-null delegate field ties this helper to MouseMovedTo within the
                    // shared list.
                    tempSinkHelper.m_MouseMovedToDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // The search checks entries in subscription order, so the oldest
                            // matching helper is the one removed.
                            if (tempSinkHelper.m_MouseMovedToDelegate != null)
                            {
                                if (tempSinkHelper.m_MouseMovedToDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // After this the provider is back in the state the constructor
                                    // left it in, apart from the retained container.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// MouseButtonUp repeats the pattern, with its handler stored in m_MouseButtonUpDelegate.
        /// </summary>
        public event IIvcEvents_MouseButtonUpEventHandler MouseButtonUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // As in the other add accessors, the helper is listed only after a successful
                    // Advise.
                    tempSinkHelper.m_MouseButtonUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // Helpers advised for other events carry null in this field and cannot
                            // match.
                            if (tempSinkHelper.m_MouseButtonUpDelegate != null)
                            {
                                if (tempSinkHelper.m_MouseButtonUpDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    // Example: with only this handler subscribed, tempHelperNum is
                                    // 1, so the code falls through and releases the point.
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// MouseButtonDown repeats the pattern, with its handler stored in
        /// m_MouseButtonDownDelegate.
        /// </summary>
        public event IIvcEvents_MouseButtonDownEventHandler MouseButtonDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IIvcEvents_SinkHelper tempSinkHelper = new IIvcEvents_SinkHelper();
                    System.Int32 tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // This field is the key the matching remove accessor compares the handler
                    // against.
                    tempSinkHelper.m_MouseButtonDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    System.Int32 tempHelperNum = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    System.Int32 tempHelperCounter = 0;
                    if (0 < tempHelperNum)
                    {
                        do
                        {
                            IIvcEvents_SinkHelper tempSinkHelper = (IIvcEvents_SinkHelper)(this.m_aEventSinkHelpers[tempHelperCounter]);
                            // The null check skips entries belonging to the other nine events.
                            if (tempSinkHelper.m_MouseButtonDownDelegate != null)
                            {
                                if (tempSinkHelper.m_MouseButtonDownDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tempHelperCounter);
                                    this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                    if (tempHelperNum > 1) 
                                    {
                                        break;
                                    }
                                    // Only the sole remaining helper's removal reaches this
                                    // release; every earlier match leaves through the break above.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            tempHelperCounter = tempHelperCounter + 1; 
                        }
                        while (tempHelperCounter < tempHelperNum);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Does no COM work itself. The connection point is looked up lazily by the first add,
        /// through Init.
        /// </summary>
        public IIvcEvents_EventProvider(object A_1)
        {
            // The cast throws InvalidCastException at construction when A_1 does not implement the
            // container interface, rather than failing later on the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)(A_1);
        }

        /// <summary>
        /// Unadvises every helper still listed and releases the connection point, leaving the
        /// provider as after its last remove.
        /// </summary>
        private void Finalize()
        {
            // Uses the same monitor as the add and remove accessors, so cleanup cannot run in the
            // middle of a subscription change.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is subscribed, so a second call, or a call
                // after the last remove, does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // The list is non-null here because Init assigns it together with
                    // m_ConnectionPoint. Each helper's saved cookie is unadvised in turn.
                    foreach (IIvcEvents_SinkHelper tempSinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    // The release happens only after every helper has been unadvised through this
                    // same connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Nulling both fields lets later adds start over through Init, just as after
                    // the last remove.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Unadvises every remaining subscription and releases the connection point through the
            // same routine.
            this.Finalize();
            // Asks the runtime not to queue this instance for finalization, since the cleanup
            // above has already run.
            System.GC.SuppressFinalize(this);
        }
    }
}
