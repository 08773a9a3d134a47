/*
 * Connects .NET event subscriptions to a COM connection point for the IApplicationEvents source
 * interface, which it finds through the container passed to the constructor. Every add accessor
 * does four things under one lock. It finds the connection point through Init on first use,
 * creates a new sink helper, advises it to obtain a cookie, and stores the handler in the one
 * helper field that belongs to its event before appending the helper to a list shared by all
 * events. Every remove accessor scans that list in add order for the first helper whose field for
 * its event equals the handler, unadvises that cookie and, when the entry was the last one,
 * releases the connection point. Dispose unadvises whatever is still in the list.
 */
namespace PCDLRN
{
    /// <summary>
    /// Implements IApplicationEvents_Event with explicit add and remove accessors, so subscribers
    /// are held as COM connections rather than in a delegate field of this class. Each subscription
    /// is a separate connection. Adding three handlers, whether to one event or to three, calls
    /// Advise three times and leaves three cookies and three list entries.
    /// </summary>
    internal sealed class IApplicationEvents_EventProvider : IApplicationEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor and read only by Init. It is therefore consulted once per
        /// cycle: at the first add, and again at the first add after the list has been emptied or
        /// Dispose has run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per successful add, kept in add order and shared by all events. `Init` creates
        /// it together with `m_ConnectionPoint`, and the last remove or `Dispose` sets both back to
        /// null. Every remove reads this field first to decide whether there is anything to withdraw.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add, and null again after the last remove or after Dispose. Every
        /// add tests this field, not the list, to decide whether Init must run. While it is
        /// non-null it is the connection point that issued every cookie in the list, so Unadvise
        /// with those cookies must go to this same object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the IApplicationEvents interface identifier and
        /// creates an empty helper list. Callers run it only inside their lock and only when
        /// m_ConnectionPoint is null, so it never replaces a connection point that still has
        /// advised sinks.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The container matches the connection point by this identifier. It is copied into a
            // local because FindConnectionPoint takes it by reference.
            System.Guid eventsGuid = typeof(IApplicationEvents).GUID;
            // If this call throws, neither field has been assigned yet. The provider stays
            // uninitialised and the add that called Init fails with no entry recorded, so the next
            // add simply tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Creating the list here rather than in the constructor ties its lifetime to the
            // connection point. Both are created together here and both are set to null together
            // at the end of a cycle.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// An add subscribes one handler by giving it its own advised sink, and a remove withdraws
        /// one earlier subscription of an equal handler. Every other event in this class follows
        /// the same pattern and differs only in which helper field holds the handler.
        /// </summary>
        public event IApplicationEvents_OnObjectAboutToExecuteEventHandler OnObjectAboutToExecute
        {
            add
            {
                // Locking on the instance serialises this accessor with every other add, remove
                // and Dispose on the same provider. Init therefore cannot run twice at once, and
                // no thread changes the list while another scans it.
                lock (this)
                {
                    // A null connection point means that either no add has happened yet or every
                    // subscription has since been removed or disposed. In both cases Init starts a
                    // fresh cycle with a newly looked-up connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // A new helper is made for every subscription, even for a handler that is
                    // already added. Adding the same delegate twice produces two helpers, two
                    // cookies and two list entries, and it takes two removes to withdraw both.
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the helper to the COM source and returns the cookie for this
                    // one connection. If it throws, the helper is never stored and the list is
                    // unchanged. A connection point and empty list that Init created just before
                    // stay in place.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is kept on the helper because remove and Dispose can identify the
                    // connection to withdraw only through it.
                    helper.m_dwCookie = cookie;
                    // Only this event's field on the new helper receives the handler. A null
                    // handler is stored as given. Because remove skips helpers whose field is
                    // null, such an entry stays advised until Dispose.
                    helper.m_OnObjectAboutToExecuteDelegate = value;
                    // Appending keeps add order, and add order decides which of several equal
                    // handlers a remove withdraws first.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            // Withdraws at most one subscription: the earliest-added helper whose
            // OnObjectAboutToExecute field equals the handler. A handler that was never added, or
            // was added only to other events, matches nothing, and the call then changes nothing.
            remove
            {
                lock (this)
                {
                    // A null list means nothing has been added since the provider was created or
                    // since the last cycle ended. There is then no connection to withdraw, and
                    // m_ConnectionPoint is null as well.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count is read once and never refreshed. That is enough because the loop
                    // stops right after the one RemoveAt it can perform, and the same value later
                    // tells whether the removed entry was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The cast holds because only the add accessors insert into this list, and
                        // they insert nothing but sink helpers.
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Entries added for other events have this field null and fail the first
                        // test. Delegate Equals compares target and method, so a newly created
                        // delegate for the same method on the same instance still matches. A null
                        // handler never matches.
                        if (helper.m_OnObjectAboutToExecuteDelegate != null && helper.m_OnObjectAboutToExecuteDelegate.Equals(value))
                        {
                            // The entry leaves the list before Unadvise runs. If Unadvise throws,
                            // this provider has already forgotten the subscription. When that
                            // entry was the last one, the release below is skipped, which leaves a
                            // live connection point beside an empty list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise goes to the same connection point that issued the cookie in
                            // the add accessor. A cycle never mixes cookies from two connection
                            // points, because Init runs only once the previous cycle has ended.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so a value of 1 means the list is
                            // now empty. Example: one handler on OnObjectAboutToExecute and one on
                            // OnObjectExecuted give count 2 on the first remove, so the connection
                            // point is kept. The second remove sees count 1 and releases it.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point, so the provider holds nothing on the COM side
                                // between cycles.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields returns the provider to its starting state.
                                // The null checks at the top of every add and remove then behave
                                // as they did before the first subscription.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match is what makes one remove undo exactly
                            // one add. It also keeps the loop from reading past the shortened list
                            // with the stale count.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription scheme, with the handler kept in m_OnObjectExecutedDelegate.
        /// OnObjectExecuted2 further down uses a separate field, so a remove on one of them never
        /// withdraws a handler added to the other.
        /// </summary>
        public event IApplicationEvents_OnObjectExecutedEventHandler OnObjectExecuted
        {
            add
            {
                lock (this)
                {
                    // Whichever event is subscribed to first triggers Init. An add here after one
                    // on OnObjectAboutToExecute reuses the existing connection point and list.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Every add calls Advise even when the connection point already has sinks, so
                    // the source sees one connection per subscription rather than one per event.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnObjectExecutedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers created by this event's add accessor have this field set.
                        // Entries for other events are passed over even when they sit earlier in
                        // the list.
                        if (helper.m_OnObjectExecutedDelegate != null && helper.m_OnObjectExecutedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Whether to release depends on the total number of subscriptions
                            // across all events, not on how many handlers OnObjectExecuted still
                            // has.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handlers of OnStartExecution through the shared connection point and stores
        /// each one in m_OnStartExecutionDelegate of its own helper.
        /// </summary>
        public event IApplicationEvents_OnStartExecutionEventHandler OnStartExecution
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Example: after two earlier adds on any events the list holds two entries.
                    // This Advise yields a third cookie, and the new helper becomes index 2.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnStartExecutionDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example with handlers A, B, A added to this event in that order: removing A
                    // matches index 0, so the later A, now at index 1, stays advised until a
                    // second remove.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_OnStartExecutionDelegate != null && helper.m_OnStartExecutionDelegate.Equals(value))
                        {
                            // RemoveAt shifts every later entry down one index. Because the loop
                            // breaks at once, no entry is skipped or visited twice.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with only this event's single handler in the list, count is
                            // 1, so after this remove both fields return to null and the next add
                            // on any event runs Init again.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnEndExecution are kept in m_OnEndExecutionDelegate. Otherwise the add and
        /// remove steps match every other event here, including the shared lock and list.
        /// </summary>
        public event IApplicationEvents_OnEndExecutionEventHandler OnEndExecution
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // If the source refuses the connection, the exception leaves the accessor
                    // before the helper is listed, so a later remove of the same handler finds
                    // nothing to withdraw.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnEndExecutionDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The scan is linear over every subscription of every event, so its cost grows
                    // with the total list length rather than with this event's handler count.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Removing a handler that was added to OnStartExecution, and not here,
                        // finds no match, because the helper for it has only
                        // m_OnStartExecutionDelegate set.
                        if (helper.m_OnEndExecutionDelegate != null && helper.m_OnEndExecutionDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test uses the size captured before RemoveAt; after the removal
                            // the list itself would report one less.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnAddObject follow the common scheme, with the handler held in
        /// m_OnAddObjectDelegate.
        /// </summary>
        public event IApplicationEvents_OnAddObjectEventHandler OnAddObject
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The out cookie starts at zero only because C# requires the variable to be
                    // initialised. Advise supplies the real value.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper's other event fields are left untouched here, so the only handler
                    // this entry carries is the OnAddObject one.
                    helper.m_OnAddObjectDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: to remove a handler built from an instance method, pass a
                        // delegate for that same method and instance. A delegate for the same
                        // method on another instance does not match.
                        if (helper.m_OnAddObjectDelegate != null && helper.m_OnAddObjectDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When other entries remain, only this one connection is dropped, and
                            // their cookies stay valid on the unchanged connection point.
                            if (count <= 1)
                            {
                                // After the release the wrapper must not be used again. Setting
                                // the field to null in the next step makes any later add look the
                                // connection point up afresh.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnOpenPartProgram are stored in m_OnOpenPartProgramDelegate, one helper and
        /// one cookie per add.
        /// </summary>
        public event IApplicationEvents_OnOpenPartProgramEventHandler OnOpenPartProgram
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs inside the lock, so a second thread adding to any event waits
                    // here until this cookie has been stored and the helper appended.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Assigning after Advise means the helper is already connected while this
                    // field is still unset. The assignment completes before the lock is released.
                    helper.m_OnOpenPartProgramDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // If Dispose has run, the list is null and the early return above has already
                    // ended this remove. Reaching here therefore means a live cycle.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test guards Equals against being called on the unset fields of
                        // helpers belonging to other events.
                        if (helper.m_OnOpenPartProgramDelegate != null && helper.m_OnOpenPartProgramDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three subscriptions, two of them here. Removing one sees
                            // count 3, and removing the other sees count 2. Neither releases,
                            // because the third entry keeps the cycle alive.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnClosePartProgram live in m_OnClosePartProgramDelegate. OnClosePartProgram2
        /// below has its own field, accessors and delegate type.
        /// </summary>
        public event IApplicationEvents_OnClosePartProgramEventHandler OnClosePartProgram
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Each cookie is valid only for the connection point that issued it. That is
                    // why the helper keeps its cookie and the provider keeps that one connection
                    // point for the whole cycle.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Adding the handler twice here stores it on two helpers. Each remove clears
                    // only the first of them still in the list.
                    helper.m_OnClosePartProgramDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only this field is checked, so the same helper can never match a remove
                        // on a different event.
                        if (helper.m_OnClosePartProgramDelegate != null && helper.m_OnClosePartProgramDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only the last remaining entry, whichever event it belongs to, ends
                            // the cycle when it is removed.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnSavePartProgram are stored in m_OnSavePartProgramDelegate of their
        /// helpers.
        /// </summary>
        public event IApplicationEvents_OnSavePartProgramEventHandler OnSavePartProgram
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // A failure here after Init has just run leaves a non-null connection point
                    // with an empty list. Later removes then find count 0 and do nothing, and
                    // later adds reuse that connection point.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is kept on the helper and not combined into a multicast
                    // delegate, so each subscription can be withdrawn on its own by its cookie.
                    helper.m_OnSavePartProgramDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: a list of zero entries, possible after a failed first Advise, makes
                    // the loop run zero times, and the remove returns without touching the
                    // connection point.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A multicast handler matches only a stored delegate with the same
                        // invocation list, because delegate Equals compares the whole list.
                        if (helper.m_OnSavePartProgramDelegate != null && helper.m_OnSavePartProgramDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When this check is false the connection point and list stay shared
                            // by the remaining subscriptions of all events.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnUpdateStatusMessage are stored in m_OnUpdateStatusMessageDelegate. Each
        /// add creates one COM connection for it.
        /// </summary>
        public event IApplicationEvents_OnUpdateStatusMessageEventHandler OnUpdateStatusMessage
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise can be slow or re-entrant on the COM side, and it runs while this
                    // provider's lock is held, so any other subscription change waits until it
                    // returns.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // A null handler here still costs a full connection. Because remove ignores
                    // null fields, only Dispose withdraws that entry.
                    helper.m_OnUpdateStatusMessageDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count is local to this call. Other threads cannot change the list
                    // meanwhile because they need the same lock.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The comparison uses the handler passed to this remove. An equal handler
                        // added to another event is never considered, because the field checked
                        // belongs only to this event.
                        if (helper.m_OnUpdateStatusMessageDelegate != null && helper.m_OnUpdateStatusMessageDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one handler here and nothing else gives count 1, so this
                            // remove unadvises it, releases the connection point and clears both
                            // fields.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnOpenRemotePanelDialog are stored in m_OnOpenRemotePanelDialogDelegate.
        /// OnOpenRemotePanelDialog2 is separate.
        /// </summary>
        public event IApplicationEvents_OnOpenRemotePanelDialogEventHandler OnOpenRemotePanelDialog
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // This Advise reuses the connection point already found in this cycle,
                    // whichever event triggered its lookup.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper for this subscription carries only the OnOpenRemotePanelDialog
                    // handler, and only that field lets a remove find it.
                    helper.m_OnOpenRemotePanelDialogDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Reading the count under the lock gives a consistent size even while other
                    // threads try to subscribe to other events.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The earliest-added equal handler wins. Later duplicates keep their own
                        // helpers and cookies in the list.
                        if (helper.m_OnOpenRemotePanelDialogDelegate != null && helper.m_OnOpenRemotePanelDialogDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing is tied to the list becoming empty and not to the event,
                            // so this event can end a cycle that another event started.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnConnectSlave are stored in m_OnConnectSlaveDelegate; adds and removes pair
        /// up one for one.
        /// </summary>
        public event IApplicationEvents_OnConnectSlaveEventHandler OnConnectSlave
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie is written back to a local first and copied to the helper only
                    // after Advise returns, so a helper is never listed without its cookie.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // As for every event, the delegate field is set only after the connection
                    // exists, and the list gains the helper only after that.
                    helper.m_OnConnectSlaveDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // A remove that finds the list null returns before this line, so here the list
                    // and the connection point are both known to be non-null.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: adding handler H to OnConnectSlave and then removing H from
                        // OnDisconnectSlave matches nothing, because the helper has only
                        // m_OnConnectSlaveDelegate set.
                        if (helper.m_OnConnectSlaveDelegate != null && helper.m_OnConnectSlaveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the list had more than one entry, the connection point stays
                            // referenced for the remaining cookies.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnDisconnectSlave are stored in m_OnDisconnectSlaveDelegate, mirroring
        /// OnConnectSlave above with its own field.
        /// </summary>
        public event IApplicationEvents_OnDisconnectSlaveEventHandler OnDisconnectSlave
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Each call to this add accessor makes exactly one Advise call. No existing
                    // connection is reused for a second handler.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The field name is the only thing that ties this helper to OnDisconnectSlave.
                    // Removes here search for it by that field.
                    helper.m_OnDisconnectSlaveDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: two entries in the list, one for this event. Count is 2, the match
                    // is found at its index, and the cycle continues with one entry.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The first test is what lets entries from all events share one list
                        // without confusion between them.
                        if (helper.m_OnDisconnectSlaveDelegate != null && helper.m_OnDisconnectSlaveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The check uses the list size from before RemoveAt, so it is true
                            // exactly when the removed entry was the only one.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnObjectAboutToExecute2 are stored in m_OnObjectAboutToExecute2Delegate. It
        /// is a separate event from OnObjectAboutToExecute, with its own delegate type and field.
        /// </summary>
        public event IApplicationEvents_OnObjectAboutToExecute2EventHandler OnObjectAboutToExecute2
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // If an earlier remove ended the cycle, this Advise runs on the connection
                    // point that Init has just looked up again, and the cookie numbering of the
                    // old cycle no longer matters.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this field is set, so a helper made here never matches a remove on
                    // OnObjectAboutToExecute.
                    helper.m_OnObjectAboutToExecute2Delegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Captured once. The loop may end early at the first match, and the value is
                    // then reused to decide on the release.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: the same method subscribed to OnObjectAboutToExecute and to
                        // OnObjectAboutToExecute2 occupies two helpers. Removing it from this
                        // event withdraws only the second helper's connection.
                        if (helper.m_OnObjectAboutToExecute2Delegate != null && helper.m_OnObjectAboutToExecute2Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When this remove leaves other subscriptions behind, the connection
                            // point and the list carry on unchanged for them.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnObjectExecuted2 are stored in m_OnObjectExecuted2Delegate, separate from
        /// OnObjectExecuted.
        /// </summary>
        public event IApplicationEvents_OnObjectExecuted2EventHandler OnObjectExecuted2
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // After Dispose, this add still works: the null connection point sends it
                    // through Init first, and a new cycle begins.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is stored after the cookie. Both are on the helper before it
                    // becomes visible in the list.
                    helper.m_OnObjectExecuted2Delegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The list can hold entries for any mix of events. The count covers all of
                    // them, not just OnObjectExecuted2.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A null handler passed to this remove matches nothing, because Equals
                        // with a null argument is false and null fields are skipped.
                        if (helper.m_OnObjectExecuted2Delegate != null && helper.m_OnObjectExecuted2Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single subscription on this event after Dispose and a new
                            // add gives count 1, so this remove ends that new cycle as well.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnOpenRemotePanelDialog2 are stored in m_OnOpenRemotePanelDialog2Delegate,
        /// separate from OnOpenRemotePanelDialog.
        /// </summary>
        public event IApplicationEvents_OnOpenRemotePanelDialog2EventHandler OnOpenRemotePanelDialog2
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Like every add, this grows the list by one only when Advise succeeds. A
                    // thrown exception leaves the count as it was.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // A handler subscribed twice here is stored twice, once per helper, and each
                    // copy keeps its own cookie.
                    helper.m_OnOpenRemotePanelDialog2Delegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Once the lock is held, nothing else can add or remove entries, so this count
                    // stays correct for the whole scan.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching uses this field alone, so two events holding equal-looking
                        // handlers never interfere.
                        if (helper.m_OnOpenRemotePanelDialog2Delegate != null && helper.m_OnOpenRemotePanelDialog2Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: OnOpenRemotePanelDialog2 and OnCloseRemotePanelDialog each
                            // hold one handler. Removing this one sees count 2 and keeps the
                            // connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnCloseRemotePanelDialog are stored in m_OnCloseRemotePanelDialogDelegate,
        /// each on its own helper.
        /// </summary>
        public event IApplicationEvents_OnCloseRemotePanelDialogEventHandler OnCloseRemotePanelDialog
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise's outcome decides everything: success lists the helper, and failure
                    // leaves the accessor before anything is recorded beyond what Init set up.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Other fields on this helper stay at whatever the helper's own initialisation
                    // gives them. Removes here rely only on this field.
                    helper.m_OnCloseRemotePanelDialogDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // When the list exists but is empty, the loop does not run and the remove is a
                    // no-op.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The equality check runs in add order, so the first equal handler
                        // subscribed here is the one withdrawn.
                        if (helper.m_OnCloseRemotePanelDialogDelegate != null && helper.m_OnCloseRemotePanelDialogDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Continuing the example above, the later remove of the
                            // OnCloseRemotePanelDialog handler sees count 1 and releases the
                            // connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnPCDMessageBoxOpen are stored in m_OnPCDMessageBoxOpenDelegate; one helper
        /// per add.
        /// </summary>
        public event IApplicationEvents_OnPCDMessageBoxOpenEventHandler OnPCDMessageBoxOpen
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The connection made here lasts until a matching remove or Dispose. Nothing
                    // else in this class unadvises it.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Storing the handler on the helper lets the list entry answer the question
                    // "which handler is this?" when a later remove searches it.
                    helper.m_OnPCDMessageBoxOpenDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The size before removal is all the release test needs, so the list is not
                    // queried again after RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: handler M added here twice, then removed once. The first M's
                        // helper at the lower index is withdrawn, and the second remains advised.
                        if (helper.m_OnPCDMessageBoxOpenDelegate != null && helper.m_OnPCDMessageBoxOpenDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Whichever entry is last, the cycle ends on its removal, even if its
                            // event differs from the one that started the cycle.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnPCDMessageBoxClose are stored in m_OnPCDMessageBoxCloseDelegate, paired
        /// with OnPCDMessageBoxOpen only by name.
        /// </summary>
        public event IApplicationEvents_OnPCDMessageBoxCloseEventHandler OnPCDMessageBoxClose
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The lock is held through Advise, so Dispose on another thread cannot release
                    // the connection point between Init and this call.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Nothing here checks for an existing equal handler, so repeated adds
                    // accumulate entries rather than replacing one.
                    helper.m_OnPCDMessageBoxCloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // An early-return check above this line already handled the case where nothing
                    // was ever added.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The comparison is by delegate equality, not by reference identity, so an
                        // equal delegate recreated by the caller still finds its subscription.
                        if (helper.m_OnPCDMessageBoxCloseDelegate != null && helper.m_OnPCDMessageBoxCloseDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: after three adds here and two removes, the list holds one
                            // entry. The third remove sees count 1 and ends the cycle.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnOpenExecutionDialog are stored in m_OnOpenExecutionDialogDelegate.
        /// </summary>
        public event IApplicationEvents_OnOpenExecutionDialogEventHandler OnOpenExecutionDialog
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie obtained here is the only handle for withdrawing this connection
                    // later, which is why it is copied to the helper on the next line.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only after this assignment can a remove on OnOpenExecutionDialog find the
                    // entry, and the lock keeps any remove from running before it.
                    helper.m_OnOpenExecutionDialogDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count includes helpers that carry null handlers, so such entries can
                    // keep a cycle alive after every other subscription is removed.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Entries with a null field for this event, including null handlers added
                        // here, are stepped over without calling Equals.
                        if (helper.m_OnOpenExecutionDialogDelegate != null && helper.m_OnOpenExecutionDialogDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing requires the removed entry to be the only one, regardless
                            // of how many belonged to this event.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnCloseExecutionDialog are stored in m_OnCloseExecutionDialogDelegate, one
        /// connection each.
        /// </summary>
        public event IApplicationEvents_OnCloseExecutionDialogEventHandler OnCloseExecutionDialog
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // If the connection point was released in an earlier cycle, Init has already
                    // replaced it by this point, so Advise never sees a released wrapper.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate type of this event keeps the field typed, so only handlers for
                    // OnCloseExecutionDialog can be stored here.
                    helper.m_OnCloseExecutionDialogDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // This value is compared against 1 below. Using the pre-removal size saves a
                    // second Count read.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: list order [OnOpenExecutionDialog X, OnCloseExecutionDialog Y].
                        // Removing Y skips index 0 because its field for this event is null, then
                        // matches index 1.
                        if (helper.m_OnCloseExecutionDialogDelegate != null && helper.m_OnCloseExecutionDialogDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With X still listed in that example, count is 2, so the connection
                            // point stays.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnCommentInputDialogOpen are stored in m_OnCommentInputDialogOpenDelegate.
        /// </summary>
        public event IApplicationEvents_OnCommentInputDialogOpenEventHandler OnCommentInputDialogOpen
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // A successful Advise here always leads to exactly one list entry, since the
                    // two steps after it cannot throw for a non-null list.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is stored as passed, with no wrapping, so Equals in the remove
                    // accessor compares against the caller's own delegate.
                    helper.m_OnCommentInputDialogOpenDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: an empty list gives count 0 and no iterations, so this remove
                    // returns with nothing withdrawn.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only one helper can be withdrawn per call. Removing every copy of a
                        // duplicated handler needs one remove per add.
                        if (helper.m_OnCommentInputDialogOpenDelegate != null && helper.m_OnCommentInputDialogOpenDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release happens only when no subscription of any event remains,
                            // so one event's removals cannot cut off another event's handlers.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnCommentInputDialogClose are stored in m_OnCommentInputDialogCloseDelegate.
        /// </summary>
        public event IApplicationEvents_OnCommentInputDialogCloseEventHandler OnCommentInputDialogClose
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise is the only step here that talks to the COM source. The others only
                    // update this provider's own records.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper keeps this handler for its whole life in the list. Nothing in
                    // this class overwrites the field afterwards.
                    helper.m_OnCommentInputDialogCloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count taken here also decides the release. Keep the two uses together if
                    // the loop ever changes.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: handler K added to this event and to OnCommentInputDialogOpen.
                        // This remove withdraws only the helper whose OnCommentInputDialogClose
                        // field is K.
                        if (helper.m_OnCommentInputDialogCloseDelegate != null && helper.m_OnCommentInputDialogCloseDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the removed entry was the last in the list, both fields return
                            // to null and the provider looks exactly as freshly constructed.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnExecutionDialogButton are stored in m_OnExecutionDialogButtonDelegate.
        /// </summary>
        public event IApplicationEvents_OnExecutionDialogButtonEventHandler OnExecutionDialogButton
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Each Advise happens under the lock, so cookies are listed in the same order
                    // in which they were issued.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The field is set before the helper is listed, so every listed helper already
                    // carries its handler.
                    helper.m_OnExecutionDialogButtonDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Taken under the lock, this count matches the list exactly for the duration
                    // of the scan.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A remove with a handler added to no event at all scans the full list and
                        // changes nothing.
                        if (helper.m_OnExecutionDialogButtonDelegate != null && helper.m_OnExecutionDialogButtonDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: after four adds across different events, removing this
                            // event's handler sees count 4 or less but more than 1 while the other
                            // three remain, so the connection point survives.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnClosePartProgram2 are stored in m_OnClosePartProgram2Delegate, independent
        /// of OnClosePartProgram.
        /// </summary>
        public event IApplicationEvents_OnClosePartProgram2EventHandler OnClosePartProgram2
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Subscribing to both OnClosePartProgram and this event makes two separate
                    // Advise calls and two cookies.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This field differs from m_OnClosePartProgramDelegate, so removes on the two
                    // events never cross.
                    helper.m_OnClosePartProgram2Delegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The local count also bounds the loop. Because of the break after RemoveAt,
                    // the loop never reads past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: handler P is on OnClosePartProgram and a different handler Q is
                        // on this event. Removing P from here finds nothing, and removing Q
                        // matches only its own helper.
                        if (helper.m_OnClosePartProgram2Delegate != null && helper.m_OnClosePartProgram2Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // This test is the same in every remove accessor, so the cycle ends on
                            // the removal of whichever subscription happens to be last.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnQuickFeatureSelection are stored in m_OnQuickFeatureSelectionDelegate.
        /// </summary>
        public event IApplicationEvents_OnQuickFeatureSelectionEventHandler OnQuickFeatureSelection
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The new connection is independent of all others. A later remove of another
                    // handler does not affect this cookie.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper now belongs to OnQuickFeatureSelection for matching purposes,
                    // through this field only.
                    helper.m_OnQuickFeatureSelectionDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The list can contain entries whose cookies date from this cycle only,
                    // because Init makes a new empty list each cycle.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equal handlers are found in list order, so the oldest subscription of
                        // the handler is withdrawn first.
                        if (helper.m_OnQuickFeatureSelectionDelegate != null && helper.m_OnQuickFeatureSelectionDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a cycle holding only this event's two equal handlers gives
                            // count 2, then count 1, and the second remove releases the connection
                            // point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnDialogOpen are stored in m_OnDialogOpenDelegate, one helper and cookie per
        /// add.
        /// </summary>
        public event IApplicationEvents_OnDialogOpenEventHandler OnDialogOpen
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // A handler can be added here in any state of the provider, fresh, mid-cycle
                    // or after Dispose, because Init runs whenever the connection point is null.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this assignment distinguishes an OnDialogOpen entry from entries of
                    // other events in the shared list.
                    helper.m_OnDialogOpenDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Count may include this event's handlers as well as those of every other
                    // event. All of them are candidates for the loop, but only this event's field
                    // is compared.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: order [OnDialogOpen A, OnDialogClose A2, OnDialogOpen A].
                        // Removing A matches index 0. A second remove of A then matches what is
                        // now index 1.
                        if (helper.m_OnDialogOpenDelegate != null && helper.m_OnDialogOpenDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release waits until the list would be empty. In the example
                            // above that is after all three entries are removed.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnDialogClose are stored in m_OnDialogCloseDelegate.
        /// </summary>
        public event IApplicationEvents_OnDialogCloseEventHandler OnDialogClose
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise happens before the helper is added to the list, so a listed helper is
                    // always one the source has accepted.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Setting only this field keeps the helper out of every other event's remove
                    // search.
                    helper.m_OnDialogCloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // A cycle ended by another event's remove leaves the list null, and this
                    // remove then returns early instead of reaching here.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Comparing with Equals rather than == on the field makes delegates with
                        // the same target and method match even when they are different objects.
                        if (helper.m_OnDialogCloseDelegate != null && helper.m_OnDialogCloseDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: in the OnDialogOpen example above, a remove of A2 here sees
                            // count 3 or 2 or 1 depending on earlier removes, and releases only at
                            // 1.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnPropertySheetOpen are stored in m_OnPropertySheetOpenDelegate.
        /// </summary>
        public event IApplicationEvents_OnPropertySheetOpenEventHandler OnPropertySheetOpen
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Each subscription here adds one connection to the shared connection point,
                    // so its sink count grows with every add on any event.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // A handler is needed for a remove to find the entry later; a null value here
                    // makes the entry reachable only by Dispose.
                    helper.m_OnPropertySheetOpenDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: three entries in the list give count 3, so the loop visits indexes
                    // 0 to 2 until it finds a match.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Entries for OnPropertySheetClose are never confused with these, since
                        // their field for this event is null.
                        if (helper.m_OnPropertySheetOpenDelegate != null && helper.m_OnPropertySheetOpenDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The cycle stays open while any subscription remains, including ones
                            // on other events added after this one.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnPropertySheetClose are stored in m_OnPropertySheetCloseDelegate.
        /// </summary>
        public event IApplicationEvents_OnPropertySheetCloseEventHandler OnPropertySheetClose
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The connection point used here was found by interface identifier in Init and
                    // is the same for every event of this class.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Duplicate handlers on this event are allowed and each keeps its own cookie.
                    helper.m_OnPropertySheetCloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Read once under the lock. Nothing inside the loop can change the list except
                    // the single RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: removing a delegate that equals one added here but was never
                        // itself subscribed still matches, because equality, not identity, is
                        // tested.
                        if (helper.m_OnPropertySheetCloseDelegate != null && helper.m_OnPropertySheetCloseDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only the removal of the final entry takes the release branch.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnMachineConnecting are stored in m_OnMachineConnectingDelegate.
        /// </summary>
        public event IApplicationEvents_OnMachineConnectingEventHandler OnMachineConnecting
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Two threads adding to this event at the same time are serialised by the lock
                    // and end up as two list entries in the order the lock was taken.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler stays attached to this helper until the helper is removed or
                    // Dispose clears the list.
                    helper.m_OnMachineConnectingDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // When the list exists, its count here is at least 0. After a failed first
                    // Advise it can be 0 while the connection point is set.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: handler on OnMachineConnected, then the same method's delegate
                        // type cannot be passed here, since each event has its own delegate type
                        // and field.
                        if (helper.m_OnMachineConnectingDelegate != null && helper.m_OnMachineConnectingDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // While other events still have handlers, this event's last removal
                            // leaves the connection point open for them.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnMachineConnected are stored in m_OnMachineConnectedDelegate.
        /// </summary>
        public event IApplicationEvents_OnMachineConnectedEventHandler OnMachineConnected
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise through the connection point already held for this cycle. The first
                    // add of the cycle, on any event, set it up.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper's identity in the list is fixed by this one non-null field.
                    helper.m_OnMachineConnectedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The size before removal is saved so the release decision needs no further
                    // access to the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: list [OnMachineConnecting C, OnMachineConnected D]. Removing D
                        // here skips C and matches index 1.
                        if (helper.m_OnMachineConnectedDelegate != null && helper.m_OnMachineConnectedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example count is 2, so D's connection is withdrawn while C's
                            // remains.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnMachineConnectionTimeOut are stored in
        /// m_OnMachineConnectionTimeOutDelegate.
        /// </summary>
        public event IApplicationEvents_OnMachineConnectionTimeOutEventHandler OnMachineConnectionTimeOut
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // This connection is registered once per add. Subscribing again here is not
                    // merged with the earlier one.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Setting the field after Advise and before listing keeps each listed helper
                    // complete.
                    helper.m_OnMachineConnectionTimeOutDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: two handlers here and none elsewhere give count 2 on the first
                    // remove and 1 on the second.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A remove here never touches helpers of OnMachineConnecting or
                        // OnMachineConnected, even when their handlers are equal.
                        if (helper.m_OnMachineConnectionTimeOutDelegate != null && helper.m_OnMachineConnectionTimeOutDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In the two-handler example, only the second remove reaches the
                            // release branch.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnMachineDisconnecting are stored in m_OnMachineDisconnectingDelegate.
        /// </summary>
        public event IApplicationEvents_OnMachineDisconnectingEventHandler OnMachineDisconnecting
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie belongs to this cycle's connection point. If the cycle ends and a
                    // new one begins, new cookies come from the newly found connection point.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // A handler added twice here must be removed twice before its last helper
                    // leaves the list.
                    helper.m_OnMachineDisconnectingDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Taking the count inside the lock is required. Reading it earlier could
                    // disagree with a list another thread was changing.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: removing the handler after Dispose finds the list null and
                        // returns before this comparison.
                        if (helper.m_OnMachineDisconnectingDelegate != null && helper.m_OnMachineDisconnectingDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The branch is taken only when this was the sole entry, and then both
                            // fields are cleared together.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnMachineHomingStarted are stored in m_OnMachineHomingStartedDelegate.
        /// </summary>
        public event IApplicationEvents_OnMachineHomingStartedEventHandler OnMachineHomingStarted
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The source receives this helper as a sink object, and the cookie returned
                    // identifies the connection until Unadvise.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The stored handler is what a later remove compares against, so removers must
                    // pass an equal delegate.
                    helper.m_OnMachineHomingStartedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: list of five entries with this event's handler at index 4. Count 5
                    // lets the loop reach it.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each visited entry that belongs to another event fails the null test and
                        // is passed over.
                        if (helper.m_OnMachineHomingStartedDelegate != null && helper.m_OnMachineHomingStartedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With four other entries remaining in that example, the connection
                            // point stays open.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnReportPrintStart are stored in m_OnReportPrintStartDelegate.
        /// </summary>
        public event IApplicationEvents_OnReportPrintStartEventHandler OnReportPrintStart
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs for every add, so the number of list entries always equals the
                    // number of successful Advise calls in this cycle.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // OnReportPrintEnd below uses a separate field, so its removes never withdraw
                    // handlers stored here.
                    helper.m_OnReportPrintStartDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The list is non-null here, which also means the connection point is
                    // non-null, since the two are set and cleared together.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: handler R added here and to OnReportPrintEnd. Removing R here
                        // leaves the OnReportPrintEnd helper advised.
                        if (helper.m_OnReportPrintStartDelegate != null && helper.m_OnReportPrintStartDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The size test is shared by all events' removes; the total across
                            // them decides the release.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnReportPrintEnd are stored in m_OnReportPrintEndDelegate.
        /// </summary>
        public event IApplicationEvents_OnReportPrintEndEventHandler OnReportPrintEnd
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // If this add is the first of a cycle, Init just created the list this helper
                    // is about to enter.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is tied to this one connection. Removing it withdraws only this
                    // cookie.
                    helper.m_OnReportPrintEndDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: continuing from OnReportPrintStart, with R's helper there already
                    // removed, the list holds one entry and count is 1.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The match checks only this event's field, so R's removed
                        // OnReportPrintStart helper plays no part.
                        if (helper.m_OnReportPrintEndDelegate != null && helper.m_OnReportPrintEndDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example count 1 sends this remove into the release branch
                            // and ends the cycle.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnJogProbePoint are stored in m_OnJogProbePointDelegate.
        /// </summary>
        public event IApplicationEvents_OnJogProbePointEventHandler OnJogProbePoint
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Adds here are independent of the order in which other events were
                    // subscribed. Each just appends.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The list entry carries this handler so a remove here can locate it by
                    // equality.
                    helper.m_OnJogProbePointDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: count 0 after a failed first Advise means the loop body never runs.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The earliest matching helper for this event is withdrawn, and any later
                        // equal ones remain.
                        if (helper.m_OnJogProbePointDelegate != null && helper.m_OnJogProbePointDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when this removal empties the
                            // whole list.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnWristRotated are stored in m_OnWristRotatedDelegate.
        /// </summary>
        public event IApplicationEvents_OnWristRotatedEventHandler OnWristRotated
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The lock covers this call, so the connection point cannot be released by
                    // another thread while Advise runs.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // A duplicate add here produces a second helper with the same handler in this
                    // field.
                    helper.m_OnWristRotatedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: two duplicate helpers for this event give count 2. The first remove
                    // withdraws the lower index and keeps the cycle.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A remove with a handler of a different target but the same method does
                        // not match, since the target is part of delegate equality.
                        if (helper.m_OnWristRotatedDelegate != null && helper.m_OnWristRotatedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The second remove in that example sees count 1 and releases the
                            // connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnRotaryTableRotated are stored in m_OnRotaryTableRotatedDelegate, separate
        /// from OnRotaryTableRotated2.
        /// </summary>
        public event IApplicationEvents_OnRotaryTableRotatedEventHandler OnRotaryTableRotated
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Subscribing here and to OnRotaryTableRotated2 costs two separate connections
                    // on the shared connection point.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this field marks the helper as an OnRotaryTableRotated subscription.
                    helper.m_OnRotaryTableRotatedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: one entry for each of the two rotary table events gives count 2
                    // when either is removed first.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The helper for OnRotaryTableRotated2 has this field null and is skipped
                        // here.
                        if (helper.m_OnRotaryTableRotatedDelegate != null && helper.m_OnRotaryTableRotatedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example the first removal keeps the connection point, and
                            // the second, on the other event, releases it.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnRotaryTableRotated2 are stored in m_OnRotaryTableRotated2Delegate.
        /// </summary>
        public event IApplicationEvents_OnRotaryTableRotated2EventHandler OnRotaryTableRotated2
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // As with every event, a successful Advise here means one more connection that
                    // must later be withdrawn by remove or Dispose.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate type of this event differs from OnRotaryTableRotated's, so the
                    // two fields cannot hold the same delegate object.
                    helper.m_OnRotaryTableRotated2Delegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // This count covers entries of all events still subscribed, including the
                    // OnRotaryTableRotated one from the example above.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers created by this event's add accessor can match here.
                        if (helper.m_OnRotaryTableRotated2Delegate != null && helper.m_OnRotaryTableRotated2Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Whichever of the two rotary table handlers is removed last sees
                            // count 1 and ends the cycle.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnLoadProbe are stored in m_OnLoadProbeDelegate.
        /// </summary>
        public event IApplicationEvents_OnLoadProbeEventHandler OnLoadProbe
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie from this call is unique to this connection on this cycle's
                    // connection point and is kept on the helper for removal.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler sits on the helper until the helper leaves the list, either by a
                    // matching remove or by Dispose.
                    helper.m_OnLoadProbeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: after adds on OnLoadProbe, OnLowLevelMatrixChanged and OnLoadProbe,
                    // count is 3 when the first OnLoadProbe handler is removed.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // In that example, removing the OnLoadProbe handler matches index 0 if
                        // both OnLoadProbe handlers are equal, and the entry at index 2 stays.
                        if (helper.m_OnLoadProbeDelegate != null && helper.m_OnLoadProbeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Two entries remain in that example, so the release is skipped.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnLowLevelMatrixChanged are stored in m_OnLowLevelMatrixChangedDelegate.
        /// </summary>
        public event IApplicationEvents_OnLowLevelMatrixChangedEventHandler OnLowLevelMatrixChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // If an add fails here with the cycle already running, the other subscriptions
                    // are unaffected, since nothing in the list changes.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is set on this helper only. Other helpers keep their own fields
                    // unchanged.
                    helper.m_OnLowLevelMatrixChangedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: from the OnLoadProbe example, after one OnLoadProbe removal count
                    // is 2 here.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The OnLoadProbe entries fail this field's null test, so only the
                        // OnLowLevelMatrixChanged entry can match.
                        if (helper.m_OnLowLevelMatrixChangedDelegate != null && helper.m_OnLowLevelMatrixChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With the other OnLoadProbe entry still listed, count 2 keeps the
                            // connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnClosingApplication are stored in m_OnClosingApplicationDelegate.
        /// </summary>
        public event IApplicationEvents_OnClosingApplicationEventHandler OnClosingApplication
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise for this event works like every other. Its position in the list
                    // follows from when it was added, not from the event.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This field alone links the helper to OnClosingApplication for later removal.
                    helper.m_OnClosingApplicationDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: when this event's handler is the only remaining subscription, count
                    // is 1.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Handlers added to OnCreatePartProgram or any other event are never
                        // matched by this test.
                        if (helper.m_OnClosingApplicationDelegate != null && helper.m_OnClosingApplicationDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In that example count 1 ends the cycle, and a later add on any event
                            // starts a new one through Init.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers of OnCreatePartProgram are stored in m_OnCreatePartProgramDelegate, following
        /// the same add and remove scheme as every event above.
        /// </summary>
        public event IApplicationEvents_OnCreatePartProgramEventHandler OnCreatePartProgram
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IApplicationEvents_SinkHelper helper = new IApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // This is the last of the add accessors. All of them share this one connection
                    // point and list, so an add here after any other reuses both.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The field is specific to this event; removing the same handler from
                    // OnOpenPartProgram or OnSavePartProgram never finds it.
                    helper.m_OnCreatePartProgramDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Example: subscriptions on OnOpenPartProgram, OnSavePartProgram and here give
                    // count 3, and removing this one leaves two.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper helper = (IApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The scan reaches this event's helper wherever it sits in the list,
                        // skipping entries of the other events.
                        if (helper.m_OnCreatePartProgramDelegate != null && helper.m_OnCreatePartProgramDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // In the example above, only when the other two have also been removed
                            // does a remove see count 1 and release.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container. No COM call happens until the first add, so constructing a
        /// provider does nothing on the source side. The cast throws InvalidCastException when the
        /// object does not implement IConnectionPointContainer. A null container is stored as null
        /// and then fails in Init at the first add.
        /// </summary>
        public IApplicationEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Withdraws every sink still registered, releases the connection point and suppresses
        /// finalization. As after the last remove, the next add looks the connection point up again.
        /// </summary>
        public void Dispose()
        {
            // Takes the same lock as the accessors, so Dispose cannot interleave with an add or
            // remove that is partway through Advise or Unadvise.
            lock (this)
            {
                // Testing the connection point also covers a second Dispose call, which finds it
                // null and only suppresses finalization again. Entries kept after a failed Advise
                // or a failed Unadvise are handled here too, because the connection point is
                // non-null in both cases.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises entries in add order, including any with a null handler that no
                    // remove could match. If one Unadvise throws, the remaining entries stay
                    // advised, the connection point is not released, and the exception leaves
                    // Dispose before SuppressFinalize runs.
                    foreach (IApplicationEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after every cookie has been withdrawn, because Unadvise needs
                    // the live connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and whether or not there was anything to release.
            System.GC.SuppressFinalize(this);
        }

    }

}
