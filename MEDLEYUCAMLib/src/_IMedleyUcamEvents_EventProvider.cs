/*
 * Connects the event interface of a wrapped COM object to .NET delegates through a COM connection
 * point. Each add method advises a new sink object on the connection point and keeps that sink,
 * with its cookie and handler, in a list shared by all event kinds. Each remove method finds the
 * first sink holding an equal handler, takes it out of the list and unadvises it by cookie. The
 * connection point is looked up lazily on the first add and released when the last sink of any
 * kind is removed, so the next add looks it up again. Every add and remove holds a monitor on the
 * provider instance, and Dispose runs the instance's finalization early.
 */
namespace MEDLEYUCAMLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IMedleyUcamEvents_EventProvider : _IMedleyUcamEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the wrapped object and read only by Init, which asks it
        /// for the event interface's connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add, whatever the event kind, so its count spans all
        /// events together. It is null before the first add and again after the last remove, and it
        /// is null exactly when m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add. While set, it is the object on which sinks are advised and
        /// unadvised, and a remove releases it with Marshal.ReleaseComObject once the final sink is
        /// gone.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes a FrameAcquired handler by giving it a sink of its own. Two calls with the
        /// same handler create two sinks and two connections, so the handler is then registered
        /// twice and needs two removes. A null handler still gets a sink, but no remove can match
        /// it because removal skips sinks whose delegate field is null.
        /// </summary>
        public void add_FrameAcquired(_IMedleyUcamEvents_FrameAcquiredEventHandler eventHandler)
        {
            // Every add and remove method locks the same instance, so lazy initialization,
            // advising and list changes from different threads never interleave.
            Monitor.Enter(this);
            try
            {
                // Both fields are null before the first subscription and after the last removal,
                // so this test also tells whether the sink list exists yet.
                if (this.m_ConnectionPoint == null)
                {
                    // Init runs under the lock taken above, so two threads that subscribe for the
                    // first time at once cannot both look up the connection point.
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the sink to the COM object and returns the cookie that identifies
                // this connection. If Advise throws, the sink is never listed, and the finally
                // block still releases the lock.
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                // The cookie is kept on the sink because remove finds a sink by its delegate, not
                // by its cookie, and then needs the cookie to end the connection.
                data.m_dwCookie = pdwCookie;
                data.m_FrameAcquiredDelegate = eventHandler;
                // The sink is listed only after Advise has returned a cookie, so each listed entry
                // has a cookie to unadvise later.
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                // Runs on both normal and exceptional exit, so an exception from Init or Advise
                // does not leave the monitor held.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks up the connection point for the event interface _IMedleyUcamEvents and
        /// starts an empty sink list. It is called only from add methods, with the lock held and
        /// m_ConnectionPoint null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid guid = typeof(_IMedleyUcamEvents).GUID;
            // The event interface's GUID is the lookup key; the connection point comes back
            // through the out parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            // The fields are assigned only after the lookup returns, so if FindConnectionPoint
            // throws, both stay null and the next add tries the lookup again.
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unsubscribes the first sink whose FrameAcquired delegate equals the given handler.
        /// Delegate equality compares target and method, so a new delegate built from the same
        /// method and object also matches. If nothing matches, or nothing was ever added, the call
        /// changes nothing.
        /// </summary>
        public void remove_FrameAcquired(_IMedleyUcamEvents_FrameAcquiredEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // Null means no sink exists, either before any add or after the last sink was
                // removed, and then there is nothing to search.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before the removal, so it still includes the sink about to
                    // go. A count of 1 therefore means this is the last sink of any event kind.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Sinks are matched on the FrameAcquired field alone, and a null field
                        // never matches, even when the handler passed in is null.
                        if ((data.m_FrameAcquiredDelegate != null) && data.m_FrameAcquiredDelegate.Equals(eventHandler))
                        {
                            // The loop returns right after this removal, so the shifted indices of
                            // the later entries are never read.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The stored cookie names exactly this sink's connection, so other
                            // subscriptions of the same handler stay connected.
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // Example: after one FrameAcquired add and one Timeout add, removing
                            // the FrameAcquired handler sees count 2 and keeps the connection
                            // point. Removing the Timeout handler next sees count 1 and releases
                            // it.
                            if (count <= 1)
                            {
                                // Drops this provider's reference to the connection point. Both
                                // fields are then cleared together so that the next add calls Init
                                // again rather than using the released object.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, even if the same handler was added
                            // more than once.
                            return;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock on every path, including the early return after a match and
                // any exception thrown by Unadvise or ReleaseComObject.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_FrameAcquired but stores the handler in the sink's Timeout
        /// field. A Timeout subscription alone is enough to create the connection point, and while
        /// it stays listed it keeps that connection point alive for every other event kind.
        /// </summary>
        public void add_Timeout(_IMedleyUcamEvents_TimeoutEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                // Init must already have run before this call, since Advise needs the connection
                // point that Init looks up.
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_TimeoutDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the Timeout field, so a handler also registered for another event
        /// through a separate sink keeps that other subscription.
        /// </summary>
        public void remove_Timeout(_IMedleyUcamEvents_TimeoutEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // A combined delegate equals another only when their invocation lists are
                        // equal, so passing one part of a combined Timeout handler finds no match.
                        if ((data.m_TimeoutDelegate != null) && data.m_TimeoutDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // Example: with Timeout as the only listed sink, count is 1, so after
                            // Unadvise the connection point is released and both fields become
                            // null.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a separate sink even when the same handler object is already subscribed to another
        /// event, because each add creates its own sink and sets only that sink's FrameDropped
        /// field.
        /// </summary>
        public void add_FrameDropped(_IMedleyUcamEvents_FrameDroppedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs while the lock is held, so no concurrent remove can release the
                // connection point between the null test above and this call.
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_FrameDroppedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: with three sinks listed, for FrameAcquired, FrameDropped and MouseDown in that
        /// order, removing the FrameDropped handler sees count 3, removes entry 1, unadvises its
        /// cookie and keeps the connection point for the other two.
        /// </summary>
        public void remove_FrameDropped(_IMedleyUcamEvents_FrameDroppedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_FrameDroppedDelegate != null) && data.m_FrameDroppedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // Count was taken before RemoveAt, so in the example above it is still
                            // 3 here and the release branch is skipped.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A combined delegate passed here is stored as one value, so it can be removed later only
        /// by passing an equal combined delegate, not one of its parts.
        /// </summary>
        public void add_MouseDown(_IMedleyUcamEvents_MouseDownEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_MouseDownDelegate = eventHandler;
                // After this Add, the list count is one higher than before the call, which is the
                // count the matching remove will compare against 1.
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans from index 0 upward, so when the same MouseDown handler was added twice, the
        /// earlier sink is removed first and the later one stays connected.
        /// </summary>
        public void remove_MouseDown(_IMedleyUcamEvents_MouseDownEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_MouseDownDelegate != null) && data.m_MouseDownDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The list entry is already gone when Unadvise runs, so an exception
                            // from Unadvise propagates with the sink no longer listed.
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as the other add methods, with the handler stored in the MouseUp field.
        /// Init is called before Advise because Advise needs the connection point that Init looks
        /// up.
        /// </summary>
        public void add_MouseUp(_IMedleyUcamEvents_MouseUpEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                // The handler is attached after Advise has returned, and all of it happens inside
                // the locked region.
                data.m_MouseUpDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a handler that was never added walks all count entries, finds no match and
        /// leaves both fields and the connection point as they were.
        /// </summary>
        public void remove_MouseUp(_IMedleyUcamEvents_MouseUpEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_MouseUpDelegate != null) && data.m_MouseUpDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // Example: if the MouseUp sink is one of two listed, count is 2 and
                            // only its own cookie is unadvised.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each call makes one Advise call on the connection point and adds one list entry. The
        /// list grows with every subscription, and duplicate handlers are never merged.
        /// </summary>
        public void add_MouseMove(_IMedleyUcamEvents_MouseMoveEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_MouseMoveDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The search is linear over sinks of every kind. With five sinks where the MouseMove one
        /// is last, indices 0 to 3 are checked and skipped before index 4 matches.
        /// </summary>
        public void remove_MouseMove(_IMedleyUcamEvents_MouseMoveEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_MouseMoveDelegate != null) && data.m_MouseMoveDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // Reaching this test means a match was found, so count is at least 1,
                            // and the release happens only when it is exactly 1.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the sink's Scroll field. If this is the first subscription since
        /// the last full release, Init looks the connection point up afresh and starts a new list.
        /// </summary>
        public void add_Scroll(_IMedleyUcamEvents_ScrollEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_ScrollDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After the last sink of any kind is removed, both fields are null, so a later remove of
        /// any kind stops at the null test without calling into COM.
        /// </summary>
        public void remove_Scroll(_IMedleyUcamEvents_ScrollEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_ScrollDelegate != null) && data.m_ScrollDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // Example: with Scroll and FormatChanged sinks listed, removing Scroll
                            // sees count 2 and keeps the connection point for FormatChanged.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If Init succeeds on a first subscription but Advise then throws, the connection point
        /// and an empty list remain set, and the next add reuses them without another lookup.
        /// </summary>
        public void add_FormatChanged(_IMedleyUcamEvents_FormatChangedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_FormatChangedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the FormatChanged field only; sinks created by other add methods are skipped
        /// by the null test unless that field holds a delegate.
        /// </summary>
        public void remove_FormatChanged(_IMedleyUcamEvents_FormatChangedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_FormatChangedDelegate != null) && data.m_FormatChangedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            // The release also clears the list, so an empty list left after an
                            // Advise failure is never seen by this branch, which is reached only
                            // after a removal.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the MouseDblClick field. This event has its own field, so it is
        /// matched independently of the MouseDown and MouseUp handlers.
        /// </summary>
        public void add_MouseDblClick(_IMedleyUcamEvents_MouseDblClickEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_MouseDblClickDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only a MouseDblClick subscription. Passing the same handler that was also added
        /// for MouseDown leaves the MouseDown sink connected.
        /// </summary>
        public void remove_MouseDblClick(_IMedleyUcamEvents_MouseDblClickEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_MouseDblClickDelegate != null) && data.m_MouseDblClickDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in a FrameAcquiredX field that is separate from the FrameAcquired
        /// field, so remove_FrameAcquired never matches this sink.
        /// </summary>
        public void add_FrameAcquiredX(_IMedleyUcamEvents_FrameAcquiredXEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_FrameAcquiredXDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: after adding handler h to both FrameAcquired and FrameAcquiredX, this call
        /// removes only the FrameAcquiredX sink, and count 2 keeps the connection point.
        /// </summary>
        public void remove_FrameAcquiredX(_IMedleyUcamEvents_FrameAcquiredXEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_FrameAcquiredXDelegate != null) && data.m_FrameAcquiredXDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the CameraPlugged field. Like every add, it advises a fresh sink
        /// even if a sink with an equal handler is already listed.
        /// </summary>
        public void add_CameraPlugged(_IMedleyUcamEvents_CameraPluggedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_CameraPluggedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first matching CameraPlugged sink. The connection point is released only
        /// if that sink was the last one of any kind.
        /// </summary>
        public void remove_CameraPlugged(_IMedleyUcamEvents_CameraPluggedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_CameraPluggedDelegate != null) && data.m_CameraPluggedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the CameraUnplugged field, independent of CameraPlugged, so the
        /// two events are added and removed separately.
        /// </summary>
        public void add_CameraUnplugged(_IMedleyUcamEvents_CameraUnpluggedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_CameraUnpluggedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: with CameraPlugged and CameraUnplugged both subscribed, removing
        /// CameraUnplugged sees count 2 and keeps the connection point for CameraPlugged.
        /// </summary>
        public void remove_CameraUnplugged(_IMedleyUcamEvents_CameraUnpluggedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_CameraUnpluggedDelegate != null) && data.m_CameraUnpluggedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the EventMessage field; the lock, lazy Init, Advise and list order
        /// match the other add methods.
        /// </summary>
        public void add_EventMessage(_IMedleyUcamEvents_EventMessageEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_EventMessageDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that is equal but was built separately, from the same method and target, still
        /// matches here, because delegate equality is by value.
        /// </summary>
        public void remove_EventMessage(_IMedleyUcamEvents_EventMessageEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_EventMessageDelegate != null) && data.m_EventMessageDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the EventDataMessage field, separate from EventMessage, so
        /// subscribing to one does not subscribe to the other.
        /// </summary>
        public void add_EventDataMessage(_IMedleyUcamEvents_EventDataMessageEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_EventDataMessageDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only an EventDataMessage sink. If the list had a single entry, the connection
        /// point is released and both fields become null.
        /// </summary>
        public void remove_EventDataMessage(_IMedleyUcamEvents_EventDataMessageEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_EventDataMessageDelegate != null) && data.m_EventDataMessageDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the FrameLoaded field and adds one entry to the shared list.
        /// </summary>
        public void add_FrameLoaded(_IMedleyUcamEvents_FrameLoadedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_FrameLoadedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: with two FrameLoaded sinks for the same handler, the first call removes index 0
        /// and sees count 2; a second call removes the remaining one, sees count 1 and releases the
        /// connection point.
        /// </summary>
        public void remove_FrameLoaded(_IMedleyUcamEvents_FrameLoadedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_FrameLoadedDelegate != null) && data.m_FrameLoadedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the FrameRecorded field, following the same lazy initialization as
        /// the other add methods.
        /// </summary>
        public void add_FrameRecorded(_IMedleyUcamEvents_FrameRecordedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_FrameRecordedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first FrameRecorded sink with an equal handler, unadvising it by the cookie
        /// recorded at add time.
        /// </summary>
        public void remove_FrameRecorded(_IMedleyUcamEvents_FrameRecordedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_FrameRecordedDelegate != null) && data.m_FrameRecordedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the CaptureCompleted field. Its sink counts toward the shared
        /// total that decides when the connection point is released.
        /// </summary>
        public void add_CaptureCompleted(_IMedleyUcamEvents_CaptureCompletedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_CaptureCompletedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribing CaptureCompleted while other events still have sinks leaves the connection
        /// point in place; only the sink's own connection ends.
        /// </summary>
        public void remove_CaptureCompleted(_IMedleyUcamEvents_CaptureCompletedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_CaptureCompletedDelegate != null) && data.m_CaptureCompletedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the PlayCompleted field and registers its sink with the connection
        /// point before listing it.
        /// </summary>
        public void add_PlayCompleted(_IMedleyUcamEvents_PlayCompletedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_PlayCompletedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes a PlayCompleted sink. If there is no match, the loop ends and the finally block
        /// releases the lock with nothing changed.
        /// </summary>
        public void remove_PlayCompleted(_IMedleyUcamEvents_PlayCompletedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_PlayCompletedDelegate != null) && data.m_PlayCompletedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the RawFrameAcquired field, separate from the FrameAcquired and
        /// FrameAcquiredX fields.
        /// </summary>
        public void add_RawFrameAcquired(_IMedleyUcamEvents_RawFrameAcquiredEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_RawFrameAcquiredDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only RawFrameAcquired handlers. Example: with sinks for FrameAcquired and
        /// RawFrameAcquired, removing the raw one sees count 2 and leaves FrameAcquired connected.
        /// </summary>
        public void remove_RawFrameAcquired(_IMedleyUcamEvents_RawFrameAcquiredEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_RawFrameAcquiredDelegate != null) && data.m_RawFrameAcquiredDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the FrameReady field. Like every add, it holds the instance lock
        /// across Init, Advise and the list append.
        /// </summary>
        public void add_FrameReady(_IMedleyUcamEvents_FrameReadyEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_FrameReadyDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first FrameReady sink with an equal handler; later duplicates stay listed
        /// and connected.
        /// </summary>
        public void remove_FrameReady(_IMedleyUcamEvents_FrameReadyEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_FrameReadyDelegate != null) && data.m_FrameReadyDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the MouseUpRight field, separate from the MouseUp field.
        /// </summary>
        public void add_MouseUpRight(_IMedleyUcamEvents_MouseUpRightEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_MouseUpRightDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only a MouseUpRight sink. A handler also added through add_MouseUp keeps that
        /// other subscription.
        /// </summary>
        public void remove_MouseUpRight(_IMedleyUcamEvents_MouseUpRightEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_MouseUpRightDelegate != null) && data.m_MouseUpRightDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the MouseDownRight field and adds its sink to the shared list
        /// after Advise returns a cookie.
        /// </summary>
        public void add_MouseDownRight(_IMedleyUcamEvents_MouseDownRightEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IMedleyUcamEvents_SinkHelper data = new _IMedleyUcamEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(data, out pdwCookie);
                data.m_dwCookie = pdwCookie;
                data.m_MouseDownRightDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(data);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: if MouseDownRight is the only remaining sink, count is 1, so after Unadvise the
        /// connection point is released and the next add of any event runs Init again.
        /// </summary>
        public void remove_MouseDownRight(_IMedleyUcamEvents_MouseDownRightEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IMedleyUcamEvents_SinkHelper data = (_IMedleyUcamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((data.m_MouseDownRightDelegate != null) && data.m_MouseDownRightDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the wrapped object as a connection-point container; no COM lookup happens until
        /// the first add. The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IMedleyUcamEvents_EventProvider(object RCW)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCW;
        }

        /// <summary>
        /// Finalize is protected on Object, so it is reached through reflection. MethodInfo.Invoke
        /// calls it with virtual dispatch, so the most derived Finalize of this instance runs now.
        /// GC.SuppressFinalize then keeps the garbage collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
