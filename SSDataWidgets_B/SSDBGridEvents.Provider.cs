/*
 * Connects .NET event handlers to a COM connection point: each add_ method wraps one handler in a
 * new _DSSDBGridEvents_SinkHelper, advises that helper on the connection point and keeps it in a
 * list, and each remove_ method finds the helper holding that handler, unadvises it by its cookie
 * and drops it from the list. The connection point is looked up lazily by Init on the first add,
 * from the container given to the constructor. When the last helper is removed, the connection
 * point is released and both it and the list are set to null, so a later add looks them up again.
 * Every add_ and remove_ method does its work under a lock on the instance. The pairs differ only
 * in which delegate field of the helper they set or compare.
 */
namespace SSDataWidgets_B {
    /// <summary>
    ///InterFace: _DSSDBGridEvents
    /// </summary>

    internal sealed partial class _DSSDBGridEvents_EventProvider 
                        : _DSSDBGridEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container given to the constructor. Init asks it for the connection point whenever
        /// m_ConnectionPoint is null, so it is used again after the last helper has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One _DSSDBGridEvents_SinkHelper per add_ call whose Advise succeeded, in subscription
        /// order. It is null before the first add and again after the last remove, and its Count
        /// before a removal decides whether the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and set back to null after the last helper is removed. The
        /// add_ methods treat null here as the signal to run Init before calling Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface and starts an empty
        /// helper list. It is called only from the add_ methods, inside their lock, and only when
        /// m_ConnectionPoint is null, so it never replaces a live connection point.
        /// </summary>
        private void Init() 
        {
            // The out value goes into a local first and reaches the field only after
            // FindConnectionPoint returns. If the call throws, m_ConnectionPoint stays null and
            // the next add tries the lookup again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. Together they form the
            // interface identifier that names which connection point the container should return.
            System.Guid g = new System.Guid(new byte[]{0x24, 0x11, 0xa6, 0xa7, 0xaa, 0x0e, 0xd1, 0x11, 
                                                       0xb2, 0x2f, 0x00, 0x00, 0xc0, 0x8c, 0x00, 0xc4});
            // A failing HRESULT from the container surfaces as an exception. It leaves both fields
            // unchanged and propagates out of the calling add_ method after its finally block has
            // released the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // Setting the list right after the connection point means the two fields become
            // non-null together. The add_ methods depend on that when they call Advise and then
            // Add without further checks.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_UnboundWriteData(_DSSDBGridEvents_UnboundWriteDataEventHandler 
                                         handler)
        {
            // Every add_ and remove_ method locks on this same instance, so the list and the
            // connection point never change halfway through another subscription. Any outside code
            // that locks on the provider object contends for the same monitor.
            System.Threading.Monitor.Enter(this);

            try
            {
                // True on the very first subscription, and again after a remove_ call has released
                // the connection point for its last helper.
                if(m_ConnectionPoint == null) 
                    Init();

                // A fresh helper is created for every call, even when the same handler is already
                // subscribed. Adding one handler twice gives two helpers, two cookies and two
                // entries in the list.
                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie for this
                // one connection. If it throws, nothing below runs, so the helper is never stored,
                // and the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this one delegate field is assigned on the new helper.
                // remove_UnboundWriteData later looks for this field and passes over helpers
                // created by the other add_ methods.
                helper.m_UnboundWriteDataDelegate = handler;
                // The helper is appended only after Advise has succeeded, so every list entry has
                // a valid cookie. The list's Count is what the remove_ methods test to decide
                // whether this was the last subscription.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_UnboundWriteData(_DSSDBGridEvents_UnboundWriteDataEventHandler 
                                            handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null here means nothing was ever added, or the last helper has already been
                // removed and everything released. Returning inside try still runs the finally
                // block, so the lock is released.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count is taken before anything is removed. It serves both as the loop bound
                // and as the last-helper test below; a value of 1 means the list held only the
                // helper about to be dropped.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null test passes over helpers that belong to other events. Delegate
                    // Equals is true when the method and target match, so a handler built again
                    // from the same instance method still finds its helper.
                    if (helper.m_UnboundWriteDataDelegate != null 
                        && helper.m_UnboundWriteDataDelegate.Equals(handler)) 
                    {
                        // Removing the entry shifts every later item down by one index. That is
                        // why the loop stops right after this match instead of carrying on with a
                        // stale index and a stale size.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie recorded when this helper was added tells the connection
                        // point exactly which advise to cancel; other helpers for the same event
                        // stay connected.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with two helpers in the list, size is 2 and the connection
                        // point is kept. With one helper, size is 1, and after this removal
                        // nothing is left to receive events, so the COM reference is given up.
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With both fields null, the next add_ call of any kind runs Init and
                            // asks the container for the connection point again.
                            m_aEventSinkHelpers = null;
                        }
                        // Only the earliest matching helper is removed. A handler added three
                        // times needs three remove_UnboundWriteData calls before it stops
                        // receiving events.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_UnboundDeleteRow(_DSSDBGridEvents_UnboundDeleteRowEventHandler 
                                         handler)
        {
            // All add_ and remove_ methods share this one lock on the provider instance. The check
            // of m_ConnectionPoint and the later Advise therefore cannot be split by a removal on
            // another thread.
            System.Threading.Monitor.Enter(this);

            try
            {
                if(m_ConnectionPoint == null) 
                    Init();

                // Each subscription gets its own helper object and, through Advise, its own
                // cookie. Helpers are never shared between calls or between events.
                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // On success the connection point holds a reference to the helper until Unadvise
                // is called with this cookie. On failure the exception leaves the list untouched.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper for this subscription carries only the UnboundDeleteRow handler. That
                // field is the one remove_UnboundDeleteRow compares.
                helper.m_UnboundDeleteRowDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_UnboundDeleteRow(_DSSDBGridEvents_UnboundDeleteRowEventHandler 
                                            handler)
        {
            // The lock is taken before the null check, so a concurrent add cannot recreate the
            // list while this method is deciding that it has nothing to remove.
            System.Threading.Monitor.Enter(this);

            try
            {
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: the list holds [UnboundDeleteRow helper, Click helper]. size is 2, the
                // match is at index 0, and it is removed, but the test below fails, so the
                // connection point stays in use for the Click helper.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A handler that was never added here simply finds no match. The loop ends,
                    // nothing changes, and no exception is raised.
                    if (helper.m_UnboundDeleteRowDelegate != null 
                        && helper.m_UnboundDeleteRowDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // This test is true only when the helper just removed was the sole entry
                        // in the list, which is the moment nothing is left to be advised.
                        if(size == 1)
                        {
                            // ReleaseComObject drops the runtime-callable wrapper's reference to
                            // the connection point. Setting the field to null on the next line
                            // keeps later calls from using the released wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_UnboundPositionData(_DSSDBGridEvents_UnboundPositionDataEventHandler 
                                            handler)
        {
            // The lock guards the lazy Init as well, so two threads adding their first handlers at
            // the same time do not both call FindConnectionPoint.
            System.Threading.Monitor.Enter(this);

            try
            {
                // A null connection point means either no subscription has happened yet or the
                // previous set of helpers has all been removed; either way, Init rebuilds both
                // fields.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie comes back through the out parameter and is later the only key
                // Unadvise needs. The local starts at 0 because an out argument must be a definite
                // variable.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UnboundPositionDataDelegate = handler;
                // After this line the subscription is fully recorded: advised on the COM side and
                // listed on the .NET side with its cookie and handler.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_UnboundPositionData(_DSSDBGridEvents_UnboundPositionDataEventHandler 
                                               handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Calling this method before any add_ method, or after everything has been
                // removed, is a no-op because of this early return.
                if(m_aEventSinkHelpers == null)
                    return;

                // The bound is fixed at the starting count. That is correct only because the loop
                // never goes on after a removal.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers created by other add_ methods leave this field unassigned, so the
                    // null check keeps their UnboundPositionData comparison from running.
                    if (helper.m_UnboundPositionDataDelegate != null 
                        && helper.m_UnboundPositionDataDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise needs only the cookie, not the helper. The helper itself is
                        // already out of the list at this point.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Reached only when the list had exactly one entry before this
                            // removal, so no remaining helper still depends on the connection
                            // point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match, which also protects the loop from reading
                        // past the end of the list it has just shortened.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ColMove(_DSSDBGridEvents_ColMoveEventHandler handler)
        {
            // Monitor.Enter before try and Monitor.Exit in finally pair every entry with exactly
            // one exit, even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);

            try
            {
                if(m_ConnectionPoint == null) 
                    Init();

                // Example: adding one ColMove handler and one KeyUp handler leaves two helpers in
                // the list, each advised separately and each with its own cookie.
                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The connection point is non-null here: either it already was, or Init has just
                // set it, and Init throws rather than returning when the lookup fails.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Storing the handler in the ColMove field is what lets remove_ColMove find this
                // helper later; the other event fields of this helper are left as they were.
                helper.m_ColMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ColMove(_DSSDBGridEvents_ColMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The early return covers the state left by a final removal, in which the list
                // itself has been set to null rather than merely emptied.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: with three helpers [ColMove, ColMove, Scroll], size is 3. Removing the
                // ColMove handler deletes index 0 and leaves two entries, so the connection point
                // stays.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Equals on a delegate compares invocation targets and methods, not
                    // references, so the exact delegate instance passed to add_ColMove is not
                    // required.
                    if (helper.m_ColMoveDelegate != null 
                        && helper.m_ColMoveDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The order is list removal first, then Unadvise, both inside the lock, so
                        // no other add_ or remove_ call sees the list and the connection point out
                        // of step.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // After release, the class holds no COM reference obtained from
                            // FindConnectionPoint until the next Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ColSwap(_DSSDBGridEvents_ColSwapEventHandler handler)
        {
            // The lock object is the provider itself. Calling any add_ or remove_ method from
            // inside code that already holds this lock on the same thread works, because Monitor
            // is re-entrant.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init runs at most once per subscribed period: after it, the connection point
                // stays non-null until the last helper is removed.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise takes the helper as the sink object. Whatever calls the COM source makes
                // back into that sink reach this helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ColSwapDelegate = handler;
                // The list keeps the helper reachable from .NET and keeps the cookie needed to
                // undo this Advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ColSwap(_DSSDBGridEvents_ColSwapEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returning here leaves both fields null; they stay that way until the next add_
                // call.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count includes helpers of every event, not only ColSwap, because all events
                // share one list and one connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only helpers whose ColSwap field was set by add_ColSwap can match. A null
                    // handler argument never matches, because the field must be non-null first.
                    if (helper.m_ColSwapDelegate != null 
                        && helper.m_ColSwapDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie is the value Advise returned for this helper and was stored
                        // on it in add_ColSwap.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: size 1 means the ColSwap helper was the only subscription of
                        // any event; after removing it the list is empty, and the connection point
                        // is released instead of kept for an empty list.
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Leaves the loop once one helper has been handled, so duplicates of the
                        // same handler stay subscribed.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_GrpMove(_DSSDBGridEvents_GrpMoveEventHandler handler)
        {
            // Holding the lock across Init, Advise and Add means a remove_ call that empties the
            // list cannot release the connection point between Init and Advise.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Example: after remove_GrpMove drops the only helper, both fields are null; the
                // next add_GrpMove finds m_ConnectionPoint null here and calls Init before
                // advising again.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Each call to Advise creates a separate connection on the COM side, so N helpers
                // mean N advises on one connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GrpMoveDelegate = handler;
                // Appending keeps subscription order, and the remove_ methods scan in that order,
                // so the oldest matching subscription is removed first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_GrpMove(_DSSDBGridEvents_GrpMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Taking this path means no connection point is held either, so there is nothing
                // to unadvise or release.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count is read inside the lock, so no add can change it while the loop runs.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: the list holds [Click helper, GrpMove helper]. At index 0 the
                    // GrpMove field is not set and the check fails; at index 1 it matches and that
                    // helper is removed.
                    if (helper.m_GrpMoveDelegate != null 
                        && helper.m_GrpMoveDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // After Unadvise with this cookie, the COM source no longer holds this
                        // helper.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Reached only for the final remaining helper. While any other helper
                            // remains, the connection point is kept so those helpers stay advised.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // The break means the loop never uses index i again after RemoveAt has
                        // shifted the list.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_GrpSwap(_DSSDBGridEvents_GrpSwapEventHandler handler)
        {
            // The finally block ensures the monitor is released on every path out of this method,
            // including exceptions from the COM calls.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init both finds the connection point and creates the list, so after this line
                // the two fields can be used without further null checks.
                if(m_ConnectionPoint == null) 
                    Init();

                // A new helper per call also means the same GrpSwap handler can be subscribed more
                // than once; each copy is advised and listed separately.
                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GrpSwapDelegate = handler;
                // The list grows by exactly one per successful call. A failed Advise adds nothing,
                // so the list never holds a helper with an unset cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_GrpSwap(_DSSDBGridEvents_GrpSwapEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // No lookup or release happens on this path; it only returns.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: a single GrpSwap helper gives size 1; a match at index 0 removes it,
                // and because size was 1 the connection point is released.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Comparing only the GrpSwap field means a delegate for another event can
                    // never match here, even if it wraps the same method.
                    if (helper.m_GrpSwapDelegate != null 
                        && helper.m_GrpSwapDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise after RemoveAt still has the helper in the local variable,
                        // which supplies the cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Releasing here and setting both fields to null returns the provider
                            // to the same state it had before its first add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_SelChange(_DSSDBGridEvents_SelChangeEventHandler handler)
        {
            // Subscribing to SelChange goes through the same shared lock, list and connection
            // point as every other event here.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy setup: the container is not asked for a connection point until a handler is
                // first added.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie identifies this helper's advise uniquely, so removing one
                // subscription does not disturb others on the same connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper now stands for exactly one SelChange handler; a second subscription
                // gets a second helper.
                helper.m_SelChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_SelChange(_DSSDBGridEvents_SelChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Both fields are cleared together in the remove_ methods, so a null list here
                // also means no connection point is held.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: four helpers are listed and the SelChange handler is at index 2. The
                // loop checks indices 0 and 1, matches at 2, removes it and leaves three.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The short-circuit && means Equals is only called on a non-null field.
                    if (helper.m_SelChangeDelegate != null 
                        && helper.m_SelChangeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The helper's cookie ends only its own advise; other SelChange helpers
                        // added with other handlers keep receiving events.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // This runs only when the list had one entry, so no advised helper is
                            // left behind by the release.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_UpdateError(_DSSDBGridEvents_UpdateErrorEventHandler 
                                    handler)
        {
            // Like the other add_ methods, this does all its work under the instance lock so the
            // two shared fields change together.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If Init throws, nothing is advised and the lock is released by finally; the next
                // add tries Init again because the field is still null.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise passes the helper to the COM source. A failing HRESULT comes back as an
                // exception, and the list stays unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdateErrorDelegate = handler;
                // Recorded only after a successful Advise, so remove_UpdateError never unadvises a
                // cookie that was never issued.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_UpdateError(_DSSDBGridEvents_UpdateErrorEventHandler 
                                       handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The lock is held across this check and the loop, so the list cannot become null
                // partway through the scan.
                if(m_aEventSinkHelpers == null)
                    return;

                // Captured once, because the list is only changed inside the loop on the iteration
                // that then breaks.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A helper whose UpdateError field is null belongs to another event and is
                    // passed over.
                    if (helper.m_UpdateErrorDelegate != null 
                        && helper.m_UpdateErrorDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The stored cookie is what was returned by Advise in add_UpdateError for
                        // this helper.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: size 2 leaves one helper, so the connection point is still
                        // needed; size 1 leaves none and triggers the release below.
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_BeforeRowColChange(_DSSDBGridEvents_BeforeRowColChangeEventHandler 
                                           handler)
        {
            // The lock makes the Init-Advise-Add sequence atomic with respect to removals from
            // other threads.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Before the first add, the container has not been queried; this check is where
                // that query is triggered.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise may be called many times on the same connection point, once per
                // subscription of any event.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is stored in the BeforeRowColChange field, which
                // remove_BeforeRowColChange compares later.
                helper.m_BeforeRowColChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_BeforeRowColChange(_DSSDBGridEvents_BeforeRowColChangeEventHandler 
                                              handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Example: calling remove_BeforeRowColChange on a fresh provider finds the list
                // null and returns at once.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count spans helpers for all events; a handler for BeforeRowColChange may sit
                // at any index.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Matching uses delegate equality, so the same method on the same object
                    // matches even when passed as a new delegate instance.
                    if (helper.m_BeforeRowColChangeDelegate != null 
                        && helper.m_BeforeRowColChangeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends the COM advise for this single subscription only.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Once no helper is listed, the connection point is released so the
                            // provider holds no COM reference it no longer needs.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ScrollAfter(_DSSDBGridEvents_ScrollAfterEventHandler 
                                    handler)
        {
            // Lock taken first, so concurrent subscriptions to ScrollAfter and other events are
            // applied one at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // After this check, the connection point is available whether this is the first
                // subscription or a later one.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The helper stays advised, and so keeps receiving calls from the COM source,
                // until remove_ScrollAfter calls Unadvise with the cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScrollAfterDelegate = handler;
                // Storing the helper keeps the cookie and the handler together for the matching
                // remove call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ScrollAfter(_DSSDBGridEvents_ScrollAfterEventHandler 
                                       handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Also covers repeated removals after the last helper is gone: each returns here
                // without touching COM.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: with two ScrollAfter helpers for the same handler, size is 2; the first
                // removal drops index 0 and keeps the connection point for the other copy.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Because matching is per field, a ScrollAfter handler is never mistaken for a
                    // Scroll handler even if both were added.
                    if (helper.m_ScrollAfterDelegate != null 
                        && helper.m_ScrollAfterDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise is made on the same connection point the helper was advised on,
                        // since the field is only replaced after a full release.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // After one match the method is done; a second copy of the same handler
                        // needs a second call.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_Error(_DSSDBGridEvents_ErrorEventHandler handler)
        {
            // Lock first, then the lazy setup, then the advise, then the record, all in that fixed
            // order.
            System.Threading.Monitor.Enter(this);

            try
            {
                // On entry to the first add the fields are null; this call fills both before the
                // helper is advised.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // If the COM source refuses the sink, the exception leaves the list and the
                // connection point as they were before the call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ErrorDelegate = handler;
                // The Error field is the only one this method sets; remove_Error matches on it.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_Error(_DSSDBGridEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The lock is held across this check, so its result stays valid for the rest of
                // the method.
                if(m_aEventSinkHelpers == null)
                    return;

                // The loop bound counts every helper, whichever event it belongs to.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: the list holds [Error helper A, Error helper B] for two different
                    // handlers; removing B fails the Equals test at index 0 and matches at index
                    // 1.
                    if (helper.m_ErrorDelegate != null 
                        && helper.m_ErrorDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Cancels only this helper's advise; helper A in the example above remains
                        // advised.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // For the example, size was 2, so this test fails and the connection point
                        // stays for helper A.
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_AfterPosChanged(_DSSDBGridEvents_AfterPosChangedEventHandler 
                                        handler)
        {
            // The shared instance lock orders this subscription against any other add_ or remove_
            // call.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Example: the first ever call, say to add_AfterPosChanged, finds the connection
                // point null and runs Init before anything else.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is what later lets exactly this helper be unadvised.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterPosChangedDelegate = handler;
                // The list entry ties the cookie to the AfterPosChanged handler for the matching
                // remove call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_AfterPosChanged(_DSSDBGridEvents_AfterPosChangedEventHandler 
                                           handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null means nothing is subscribed; there is nothing to scan.
                if(m_aEventSinkHelpers == null)
                    return;

                // Read inside the lock, so it matches the list the loop walks.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The AfterPosChanged field is non-null only on helpers made by
                    // add_AfterPosChanged.
                    if (helper.m_AfterPosChangedDelegate != null 
                        && helper.m_AfterPosChangedDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Called with the stored cookie after the list entry is gone; both steps
                        // run inside the lock.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Only the last removal reaches this line, ending the provider's hold
                            // on the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_RowExport(_DSSDBGridEvents_RowExportEventHandler handler)
        {
            // Subscriptions to RowExport use the same lock and state as every other event.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init runs only here, in the add_ methods, never in a remove_ method.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The connection point returns a new cookie for each Advise, so each helper's
                // cookie differs from the others'.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RowExportDelegate = handler;
                // The helper is kept here until remove_RowExport takes it out.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_RowExport(_DSSDBGridEvents_RowExportEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returning early leaves the state untouched; the lock is released by finally.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: five helpers, with the RowExport handler at index 4; the loop runs to
                // the last index, removes it, and four remain.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Equals is only reached when the field holds a handler, so an unrelated
                    // helper costs one null test.
                    if (helper.m_RowExportDelegate != null 
                        && helper.m_RowExportDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Undoes the Advise made for this helper in add_RowExport.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Exits after one removal; later duplicates stay subscribed.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_RowPrint(_DSSDBGridEvents_RowPrintEventHandler handler)
        {
            // Locking keeps the lazy Init from running twice when two threads add at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // True after any final removal as well, so the provider can be subscribed again
                // after being fully cleared.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Each Advise call is paired with at most one Unadvise, which runs in
                // remove_RowPrint when this helper is matched.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets only the RowPrint field; the matching remove method compares exactly this
                // field.
                helper.m_RowPrintDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_RowPrint(_DSSDBGridEvents_RowPrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // An empty state, as opposed to a list with entries, is always represented by
                // null, because the list is discarded together with the connection point.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: one RowPrint helper and one Click helper give size 2; removing RowPrint
                // leaves the Click helper and the connection point in place.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A handler never added to RowPrint finds no match and leaves everything
                    // unchanged.
                    if (helper.m_RowPrintDelegate != null 
                        && helper.m_RowPrintDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie pins the Unadvise to this helper alone.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // With no helper left, the wrapper around the connection point is
                            // released before the field is set to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_PrintBegin(_DSSDBGridEvents_PrintBeginEventHandler handler)
        {
            // Same locking as every add_ method: enter before try, exit in finally.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The connection point is created on demand, not in the constructor.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The helper is registered as a sink for every call the COM source makes on this
                // connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintBeginDelegate = handler;
                // The list holds one entry per successful PrintBegin subscription, as with every
                // other event.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_PrintBegin(_DSSDBGridEvents_PrintBeginEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The lock is already held here, and the finally below releases it on this early
                // return too.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count before removal drives both the scan and the decision to release.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: two helpers with PrintBegin handlers h1 and h2; passing h2 skips
                    // index 0, where h1 is not equal, and matches index 1.
                    if (helper.m_PrintBeginDelegate != null 
                        && helper.m_PrintBeginDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvising with h2's cookie leaves h1's advise in place, because cookies
                        // are per helper.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One helper per call, so a handler added twice stays subscribed once
                        // after a single removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_PrintError(_DSSDBGridEvents_PrintErrorEventHandler handler)
        {
            // The lock serializes this subscription with all other add_ and remove_ calls on this
            // provider.
            System.Threading.Monitor.Enter(this);

            try
            {
                // After Init returns, both the connection point and a new empty list are set.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The helper's registration on the COM side is created here, before the .NET list
                // knows about it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintErrorDelegate = handler;
                // Only successfully advised helpers reach the list, so the remove_ methods can
                // always Unadvise what they find.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_PrintError(_DSSDBGridEvents_PrintErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Covers the case of removing a PrintError handler when no handlers of any event
                // remain.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 1 with a lone PrintError helper; a match removes it and causes the
                // release below.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null test on the PrintError field excludes helpers created for other
                    // events.
                    if (helper.m_PrintErrorDelegate != null 
                        && helper.m_PrintErrorDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie stored in add_PrintError identifies this advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // The release happens inside the lock, so no add_ call can be advising
                            // on this connection point at the same time.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_PrintInitialize(_DSSDBGridEvents_PrintInitializeEventHandler 
                                        handler)
        {
            // Lock acquisition comes before the null test so the test and Init act on a consistent
            // state.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init also supplies the list the Add below appends to; without it the list would
                // still be null.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A helper is advised once here, and each add call makes its own helper and
                // advise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The PrintInitialize field holds this handler for the later comparison in
                // remove_PrintInitialize.
                helper.m_PrintInitializeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_PrintInitialize(_DSSDBGridEvents_PrintInitializeEventHandler 
                                           handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Nothing subscribed, nothing to do; the provider stays in its cleared state.
                if(m_aEventSinkHelpers == null)
                    return;

                // Counts every helper across all events sharing this list.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: three helpers with PrintInitialize handlers p, q and p, in that
                    // order; removing p matches index 0, leaving [q, p].
                    if (helper.m_PrintInitializeDelegate != null 
                        && helper.m_PrintInitializeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // In that example only the first p's cookie is unadvised; the second p
                        // stays subscribed.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Breaking keeps the second p in the example for a later removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ValidationError(_DSSDBGridEvents_ValidationErrorEventHandler 
                                        handler)
        {
            // The provider object is the lock; all event pairs use it.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Checks the connection point rather than the list, because Init sets up both.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // If the container's event source has been torn down, this call fails and the
                // handler is not recorded.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ValidationErrorDelegate = handler;
                // Recording the helper gives remove_ValidationError the cookie it needs.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ValidationError(_DSSDBGridEvents_ValidationErrorEventHandler 
                                           handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // A null list means no COM connection point is held either.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 3 with the ValidationError helper in the middle; removing it
                // leaves two helpers and keeps the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Non-null only on helpers made by add_ValidationError.
                    if (helper.m_ValidationErrorDelegate != null 
                        && helper.m_ValidationErrorDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise runs with the stored cookie while the lock is still held.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Only the last helper's removal lets go of the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_InitColumnProps(_DSSDBGridEvents_InitColumnPropsEventHandler 
                                        handler)
        {
            // The whole subscription happens under the shared lock, as for every event.
            System.Threading.Monitor.Enter(this);

            try
            {
                // A first InitColumnProps subscription, or the first after a full clear, triggers
                // Init here.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie is needed later and is kept on the helper itself.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_InitColumnPropsDelegate = handler;
                // After this line the helper is both advised and listed.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_InitColumnProps(_DSSDBGridEvents_InitColumnPropsEventHandler 
                                           handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Also reached after the last remove_ call of any event has cleared both fields.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count covers all events because they share one list.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: the list holds [KeyDown helper]; removing an InitColumnProps
                    // handler checks index 0, finds the field unset, and ends without a change.
                    if (helper.m_InitColumnPropsDelegate != null 
                        && helper.m_InitColumnPropsDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie here came from the Advise in add_InitColumnProps.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Exits on the first match; nothing else in the list is touched.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_KeyDown(_DSSDBGridEvents_KeyDownEventHandler handler)
        {
            // Key events are subscribed the same way as the rest: lock, lazy Init, Advise, record.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The connection point is null only before the first add or after the last
                // removal.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Example: subscribing to KeyDown, KeyPress and KeyUp makes three Advise calls and
                // three helpers on one connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper carries only the KeyDown handler.
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_KeyDown(_DSSDBGridEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns without touching COM if nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Taken before any removal so that size 1 identifies the last helper.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only helpers created by add_KeyDown hold a KeyDown handler.
                    if (helper.m_KeyDownDelegate != null 
                        && helper.m_KeyDownDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise cancels this helper's advise by cookie; the other key-event
                        // helpers stay advised.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Example: KeyDown was the only subscription, so size was 1; the
                            // connection point is released and the next add_ calls Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_Click(_DSSDBGridEvents_ClickEventHandler handler)
        {
            // The lock keeps the Click subscription from interleaving with any other add_ or
            // remove_ call.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy lookup of the connection point on first use.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A separate advise per subscription; the same Click handler added twice is
                // advised twice.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                // The helper is listed only if Advise succeeded.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_Click(_DSSDBGridEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The early return runs the finally block, so the lock is always released.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: with [Click h, DblClick h] for one method h of the same object,
                // removing the Click handler matches only index 0, since the other helper's Click
                // field is not set.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The per-event field keeps a Click handler from matching a DblClick helper
                    // even when the delegates would compare equal.
                    if (helper.m_ClickDelegate != null 
                        && helper.m_ClickDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie cancels exactly this Click subscription.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One removal per call.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_DblClick(_DSSDBGridEvents_DblClickEventHandler handler)
        {
            // Same lock, same shared state.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init is run only while the connection point is null.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source, which keeps it until Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                // The list is where remove_DblClick looks for this helper.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_DblClick(_DSSDBGridEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null means the provider is in its cleared state.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count gives the last-helper test below its meaning.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: the DblClick handler was added once and sits at index 2 of 3; the
                    // check fails at 0 and 1 and matches at 2.
                    if (helper.m_DblClickDelegate != null 
                        && helper.m_DblClickDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie kept on the helper since add_DblClick.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops the scan once the match is handled.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_KeyPress(_DSSDBGridEvents_KeyPressEventHandler handler)
        {
            // KeyPress subscriptions share the provider's one lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // First use builds the connection point and the list.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here differs per advise and identifies this helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                // The list entry pairs this cookie with the KeyPress handler.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_KeyPress(_DSSDBGridEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Removing with nothing subscribed is a no-op.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: after adding KeyPress twice with the same handler, size is 2; one
                // removal leaves one helper and the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality, not reference identity, decides the match.
                    if (helper.m_KeyPressDelegate != null 
                        && helper.m_KeyPressDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Cancels the advise for this helper only.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // With no helper left, the connection point reference is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_KeyUp(_DSSDBGridEvents_KeyUpEventHandler handler)
        {
            // The lock covers the null test, Init, Advise and Add together.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The connection point is non-null from here on while any helper is listed.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the exception propagates and the list gains nothing.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                // Adds the KeyUp helper in subscription order.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_KeyUp(_DSSDBGridEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The null check precedes any use of the list.
                if(m_aEventSinkHelpers == null)
                    return;

                // Size before removal; 1 means this is the last subscription.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: the list holds [KeyUp k]; removing k matches index 0 with size 1,
                    // so the provider clears itself below.
                    if (helper.m_KeyUpDelegate != null 
                        && helper.m_KeyUpDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise is made before the connection point is released; releasing
                        // first would leave no connection point to unadvise on.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Ends the loop after the single match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_MouseDown(_DSSDBGridEvents_MouseDownEventHandler handler)
        {
            // Mouse events use the same lock as the rest.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy setup again; the container is queried only when needed.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The COM source gets one sink per MouseDown subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MouseDown field is set on this helper.
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_MouseDown(_DSSDBGridEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Nothing to remove when the list is null.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: [MouseDown, MouseMove, MouseUp] helpers give size 3; removing MouseDown
                // leaves two and keeps the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The field test ties matching to the MouseDown event.
                    if (helper.m_MouseDownDelegate != null 
                        && helper.m_MouseDownDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with this helper's cookie leaves the other two mouse helpers
                        // advised.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Leaves after one removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_MouseMove(_DSSDBGridEvents_MouseMoveEventHandler handler)
        {
            // One lock for all events keeps the shared list consistent.
            System.Threading.Monitor.Enter(this);

            try
            {
                // True only when no connection point is currently held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie records this MouseMove advise for later removal.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                // Recorded after the advise has succeeded.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_MouseMove(_DSSDBGridEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The lock stays held through the early return until finally releases it.
                if(m_aEventSinkHelpers == null)
                    return;

                // Counts helpers of all events in the shared list.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: two MouseMove handlers m1 and m2; removing m1 matches the first
                    // helper whose field equals m1.
                    if (helper.m_MouseMoveDelegate != null 
                        && helper.m_MouseMoveDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Only m1's advise ends; m2 still receives events.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Exits once m1's helper is gone.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_MouseUp(_DSSDBGridEvents_MouseUpEventHandler handler)
        {
            // MouseUp subscribes through the same locked sequence.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init sets both fields if none are held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Each helper's advise is independent of the others.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                // The helper is listed so remove_MouseUp can find it by handler.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_MouseUp(_DSSDBGridEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns at once in the cleared state.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 1 with a single MouseUp helper leads to a full release after its
                // removal.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Equals runs only when this helper holds a MouseUp handler.
                    if (helper.m_MouseUpDelegate != null 
                        && helper.m_MouseUpDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie identifies the advise made in add_MouseUp.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Release happens only when the list has just become empty.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_BtnClick(_DSSDBGridEvents_BtnClickEventHandler handler)
        {
            // BtnClick subscriptions take the same instance lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The connection point is looked up only on demand.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // One advise per call, even for repeated handlers.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The BtnClick field is the key remove_BtnClick uses.
                helper.m_BtnClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_BtnClick(_DSSDBGridEvents_BtnClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null list: no subscriptions, no connection point.
                if(m_aEventSinkHelpers == null)
                    return;

                // Captured before RemoveAt changes the count.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: [BtnClick b, BtnClick b]; one removal drops index 0 and leaves the
                    // second b subscribed.
                    if (helper.m_BtnClickDelegate != null 
                        && helper.m_BtnClickDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie for index 0's helper ends that one advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Prevents removing the second b in the same call.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_AfterColUpdate(_DSSDBGridEvents_AfterColUpdateEventHandler 
                                       handler)
        {
            // Column-update events subscribe under the shared lock like every other event.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init; no connection point is held until now.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The helper becomes a sink on the connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterColUpdateDelegate = handler;
                // Recorded for the later remove_AfterColUpdate call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_AfterColUpdate(_DSSDBGridEvents_AfterColUpdateEventHandler 
                                          handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // No-op when nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: AfterColUpdate and BeforeColUpdate helpers give size 2; removing
                // AfterColUpdate leaves one and keeps the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only helpers made by add_AfterColUpdate pass this field test.
                    if (helper.m_AfterColUpdateDelegate != null 
                        && helper.m_AfterColUpdateDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Reached only when size was 1.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_BeforeColUpdate(_DSSDBGridEvents_BeforeColUpdateEventHandler 
                                        handler)
        {
            // The lock is taken before any shared state is read.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null here triggers the container lookup.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is kept on the helper at the next line.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is stored in the BeforeColUpdate field.
                helper.m_BeforeColUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_BeforeColUpdate(_DSSDBGridEvents_BeforeColUpdateEventHandler 
                                           handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Early exit when the list has been cleared.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 1 means removing BeforeColUpdate's lone helper releases the
                // connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Null-safe delegate comparison.
                    if (helper.m_BeforeColUpdateDelegate != null 
                        && helper.m_BeforeColUpdateDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie selects exactly this helper's advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after handling the match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_BeforeInsert(_DSSDBGridEvents_BeforeInsertEventHandler 
                                     handler)
        {
            // Insert-related events follow the same locked add path.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init on first use.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A failed Advise leaves no trace in the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeInsertDelegate = handler;
                // Only advised helpers are listed.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_BeforeInsert(_DSSDBGridEvents_BeforeInsertEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // The cleared state returns here.
                if(m_aEventSinkHelpers == null)
                    return;

                // The count before removal, across all events.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: [BeforeInsert i, AfterInsert i] for the same handler i; removing
                    // BeforeInsert matches only index 0.
                    if (helper.m_BeforeInsertDelegate != null 
                        && helper.m_BeforeInsertDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The AfterInsert helper's advise is unaffected.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One removal, then exit.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_BeforeUpdate(_DSSDBGridEvents_BeforeUpdateEventHandler 
                                     handler)
        {
            // Shared lock for BeforeUpdate subscriptions.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init sets up the connection point when none is held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A new advise and cookie for this subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stores the BeforeUpdate handler.
                helper.m_BeforeUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_BeforeUpdate(_DSSDBGridEvents_BeforeUpdateEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns when nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 4 with the BeforeUpdate helper last; the loop reaches index 3,
                // removes it, and three remain.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The field test restricts matching to BeforeUpdate helpers.
                    if (helper.m_BeforeUpdateDelegate != null 
                        && helper.m_BeforeUpdateDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with this helper's cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Exits after the match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ColResize(_DSSDBGridEvents_ColResizeEventHandler handler)
        {
            // The lock keeps the lazy setup and recording atomic.
            System.Threading.Monitor.Enter(this);

            try
            {
                // First use, or first after a full clear.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned for this ColResize advise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ColResizeDelegate = handler;
                // Listed for the matching remove call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ColResize(_DSSDBGridEvents_ColResizeEventHandler 
                                     handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null list means there is nothing to remove.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: one ColResize and one RowResize helper give size 2; removing ColResize
                // keeps the connection point for RowResize.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Matches only on the ColResize field.
                    if (helper.m_ColResizeDelegate != null 
                        && helper.m_ColResizeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends only the ColResize advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Skipped in the example above because size was 2.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_RowResize(_DSSDBGridEvents_RowResizeEventHandler handler)
        {
            // Same locked add sequence for RowResize.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The container is asked only when no connection point is held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the RowResize helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RowResizeDelegate = handler;
                // Recorded after the advise has succeeded.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_RowResize(_DSSDBGridEvents_RowResizeEventHandler 
                                     handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: after the ColResize example above, size is 1, and removing RowResize
                // releases the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The RowResize field identifies the helper.
                    if (helper.m_RowResizeDelegate != null 
                        && helper.m_RowResizeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Release, because no helper remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_HeadClick(_DSSDBGridEvents_HeadClickEventHandler handler)
        {
            // HeadClick goes through the same lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // One advise per HeadClick subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HeadClickDelegate = handler;
                // Stored for remove_HeadClick.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_HeadClick(_DSSDBGridEvents_HeadClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns at once when nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 2 with two different HeadClick handlers; removing the second skips
                // index 0 and matches index 1.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Non-null only for HeadClick helpers.
                    if (helper.m_HeadClickDelegate != null 
                        && helper.m_HeadClickDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie ends this one advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One match per call.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_RowColChange(_DSSDBGridEvents_RowColChangeEventHandler 
                                     handler)
        {
            // RowColChange subscribes under the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init runs if no connection point is held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise plus cookie, as for every event.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RowColChangeDelegate = handler;
                // Recorded in subscription order.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_RowColChange(_DSSDBGridEvents_RowColChangeEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // No list, nothing to remove.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: a RowColChange helper and a BeforeRowColChange helper give size 2, and
                // they are kept apart by their fields.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the RowColChange field is compared here.
                    if (helper.m_RowColChangeDelegate != null 
                        && helper.m_RowColChangeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the helper's cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_Scroll(_DSSDBGridEvents_ScrollEventHandler handler)
        {
            // Scroll subscriptions share the lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The connection point is created lazily.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A separate advise for each Scroll handler.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScrollDelegate = handler;
                // Listed for later removal.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_Scroll(_DSSDBGridEvents_ScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: nothing to do.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 1 with only a Scroll helper; its removal releases the connection
                // point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Scroll helpers are distinct from ScrollAfter helpers by field.
                    if (helper.m_ScrollDelegate != null 
                        && helper.m_ScrollDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Release after the last helper is gone.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_Change(_DSSDBGridEvents_ChangeEventHandler handler)
        {
            // Change subscriptions follow the same locked path.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy connection point lookup.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie for this helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = handler;
                // Added after a successful advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_Change(_DSSDBGridEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns if nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Count before removal.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: a Change handler added twice yields two helpers; the first match is
                    // at the lower index.
                    if (helper.m_ChangeDelegate != null 
                        && helper.m_ChangeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Only that helper's advise is cancelled.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // The second copy stays until another removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_GrpHeadClick(_DSSDBGridEvents_GrpHeadClickEventHandler 
                                     handler)
        {
            // GrpHeadClick takes the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init on first use.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A new advise per call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GrpHeadClickDelegate = handler;
                // The GrpHeadClick field holds the handler.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_GrpHeadClick(_DSSDBGridEvents_GrpHeadClickEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state returns here.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 3 with the GrpHeadClick helper first; it is removed at index 0,
                // and two remain.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Matching uses only this field.
                    if (helper.m_GrpHeadClickDelegate != null 
                        && helper.m_GrpHeadClickDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ComboDropDown(_DSSDBGridEvents_ComboDropDownEventHandler 
                                      handler)
        {
            // Combo events subscribe under the same lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise and cookie for the ComboDropDown helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ComboDropDownDelegate = handler;
                // Recorded for removal.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ComboDropDown(_DSSDBGridEvents_ComboDropDownEventHandler 
                                         handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Nothing to remove when the list is null.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: ComboDropDown and ComboCloseUp helpers give size 2; removing
                // ComboDropDown leaves the other.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The field keeps the two combo events apart.
                    if (helper.m_ComboDropDownDelegate != null 
                        && helper.m_ComboDropDownDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends only the ComboDropDown advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_SplitterMove(_DSSDBGridEvents_SplitterMoveEventHandler 
                                     handler)
        {
            // SplitterMove uses the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init if no connection point is held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // One advise per subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SplitterMoveDelegate = handler;
                // Listed after a successful advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_SplitterMove(_DSSDBGridEvents_SplitterMoveEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 1 with only the SplitterMove helper leads to release after
                // removal.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only SplitterMove helpers can match.
                    if (helper.m_SplitterMoveDelegate != null 
                        && helper.m_SplitterMoveDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Release when no helper is left.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_GrpResize(_DSSDBGridEvents_GrpResizeEventHandler handler)
        {
            // GrpResize subscribes under the lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise and cookie for this helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GrpResizeDelegate = handler;
                // Recorded for removal.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_GrpResize(_DSSDBGridEvents_GrpResizeEventHandler 
                                     handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns when nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: GrpResize, ColResize and RowResize helpers give size 3; removing
                // GrpResize leaves two.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Matching by the GrpResize field only.
                    if (helper.m_GrpResizeDelegate != null 
                        && helper.m_GrpResizeDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One removal per call.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_ComboCloseUp(_DSSDBGridEvents_ComboCloseUpEventHandler 
                                     handler)
        {
            // ComboCloseUp uses the same locked path.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init on first use.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A separate advise for this helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ComboCloseUpDelegate = handler;
                // Listed in order.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_ComboCloseUp(_DSSDBGridEvents_ComboCloseUpEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: after the ComboDropDown example above, size is 1, so removing
                // ComboCloseUp triggers the release.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only ComboCloseUp helpers pass this check.
                    if (helper.m_ComboCloseUpDelegate != null 
                        && helper.m_ComboCloseUpDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Releases the connection point once the list is empty.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_RowLoaded(_DSSDBGridEvents_RowLoadedEventHandler handler)
        {
            // RowLoaded subscribes under the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise and cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RowLoadedDelegate = handler;
                // Recorded after a successful advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_RowLoaded(_DSSDBGridEvents_RowLoadedEventHandler 
                                     handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns if nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 2 with RowLoaded handlers r1 and r2; removing r2 matches index 1.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality on the RowLoaded field.
                    if (helper.m_RowLoadedDelegate != null 
                        && helper.m_RowLoadedDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends r2's advise only.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Exits after the match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_AfterDelete(_DSSDBGridEvents_AfterDeleteEventHandler handler)
        {
            // Delete events follow the same locked add path.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init if no connection point is held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // One advise per AfterDelete subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterDeleteDelegate = handler;
                // Listed for removal.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_AfterDelete(_DSSDBGridEvents_AfterDeleteEventHandler 
                                       handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Null list: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: AfterDelete and BeforeDelete helpers give size 2; removing AfterDelete
                // leaves BeforeDelete advised.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Field test for AfterDelete.
                    if (helper.m_AfterDeleteDelegate != null 
                        && helper.m_AfterDeleteDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_BeforeDelete(_DSSDBGridEvents_BeforeDeleteEventHandler 
                                     handler)
        {
            // BeforeDelete subscribes under the lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise returns this helper's cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeDeleteDelegate = handler;
                // Recorded after the advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_BeforeDelete(_DSSDBGridEvents_BeforeDeleteEventHandler 
                                        handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: after the AfterDelete example above, size is 1, and removing
                // BeforeDelete releases everything.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only BeforeDelete helpers match.
                    if (helper.m_BeforeDeleteDelegate != null 
                        && helper.m_BeforeDeleteDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Release once the list has emptied.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_AfterUpdate(_DSSDBGridEvents_AfterUpdateEventHandler handler)
        {
            // AfterUpdate subscribes under the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init on first use.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // A separate advise per call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterUpdateDelegate = handler;
                // Listed for removal.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_AfterUpdate(_DSSDBGridEvents_AfterUpdateEventHandler 
                                       handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns if nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: size 3 with AfterUpdate at index 1; it is matched there, and two
                // helpers remain.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Field test for AfterUpdate.
                    if (helper.m_AfterUpdateDelegate != null 
                        && helper.m_AfterUpdateDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_AfterInsert(_DSSDBGridEvents_AfterInsertEventHandler handler)
        {
            // AfterInsert uses the same locked sequence.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise and cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterInsertDelegate = handler;
                // Recorded after success.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_AfterInsert(_DSSDBGridEvents_AfterInsertEventHandler 
                                       handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Count before removal.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Example: the list holds [BeforeInsert i, AfterInsert i]; removing
                    // AfterInsert i skips index 0 on its field test and matches index 1.
                    if (helper.m_AfterInsertDelegate != null 
                        && helper.m_AfterInsertDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends only the AfterInsert advise.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // One removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_UnboundReadData(_DSSDBGridEvents_UnboundReadDataEventHandler 
                                        handler)
        {
            // UnboundReadData subscribes under the lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Init if no connection point is held.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // One advise per subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UnboundReadDataDelegate = handler;
                // Listed for the matching remove call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_UnboundReadData(_DSSDBGridEvents_UnboundReadDataEventHandler 
                                           handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns when nothing is subscribed.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: UnboundReadData and UnboundAddData helpers give size 2; removing
                // UnboundReadData keeps the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Field test for UnboundReadData.
                    if (helper.m_UnboundReadDataDelegate != null 
                        && helper.m_UnboundReadDataDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Exits after the match.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        ///Adds a new event sink.
        /// </summary>
        public void add_UnboundAddData(_DSSDBGridEvents_UnboundAddDataEventHandler 
                                       handler)
        {
            // UnboundAddData subscribes through the same lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy Init.
                if(m_ConnectionPoint == null) 
                    Init();

                _DSSDBGridEvents_SinkHelper helper = new _DSSDBGridEvents_SinkHelper();
                int cookie = 0;
                // Advise and cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UnboundAddDataDelegate = handler;
                // Recorded after a successful advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }


        /// <summary>
        ///Removes an event sink.
        /// </summary>
        public void remove_UnboundAddData(_DSSDBGridEvents_UnboundAddDataEventHandler 
                                          handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // Cleared state: return.
                if(m_aEventSinkHelpers == null)
                    return;

                // Example: after the UnboundReadData example above, size is 1, so removing
                // UnboundAddData releases the connection point.
                int size = m_aEventSinkHelpers.Count;
                for(int i = 0; i < size; i++)
                {
                    _DSSDBGridEvents_SinkHelper helper = 
                        (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only UnboundAddData helpers match.
                    if (helper.m_UnboundAddDataDelegate != null 
                        && helper.m_UnboundAddDataDelegate.Equals(handler)) 
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise by cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(size == 1)
                        {
                            // Release when the last helper is gone.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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

        /// <summary>
        /// Stores only the container; no COM call is made until the first add. The cast throws
        /// InvalidCastException for an object that does not support IConnectionPointContainer,
        /// while a null argument passes the cast and fails later, when Init calls
        /// FindConnectionPoint on it.
        /// </summary>
        public _DSSDBGridEvents_EventProvider(object container)
        {
            // Kept for the life of the provider, because every Init after a full clear queries
            // this same container again.
            m_ConnectionPointContainer = 
              (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs Finalize directly, then tells the garbage collector not to run the finalizer
            // for this object again.
            Finalize();
            // Without this call the finalizer could run a second time when the object is
            // collected.
            System.GC.SuppressFinalize(this);
        }
    }

}
