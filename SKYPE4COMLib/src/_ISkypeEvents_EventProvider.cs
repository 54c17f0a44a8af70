/*
 * Connects COM connection-point events to .NET delegates. Each add_ method subscribes one handler:
 * it creates a sink helper, advises that helper on a single shared connection point, and keeps it
 * with its cookie in one shared list. Each remove_ method finds the first helper holding an equal
 * delegate, unlinks it and unadvises its cookie. The connection point is looked up from the
 * container given to the constructor when an add finds it unset. When the last helper of any event
 * is removed, the connection point is released and forgotten, and the next add looks it up again.
 * All add and remove methods lock on this object, so the list, the connection point and the lazy
 * setup change under one monitor.
 */
#pragma warning disable 108

namespace SKYPE4COMLib {
    
    internal sealed partial class _ISkypeEvents_EventProvider : _ISkypeEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source of connection points, cast once in the constructor from the object handed in.
        /// Init asks it for the event connection point whenever m_ConnectionPoint is null, which
        /// happens at first use and again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per subscribed handler, shared by every event kind, so Count is the
        /// total number of live subscriptions. It is null before the first add and after the last
        /// removal, and it is set and cleared together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point that every sink is advised on. It is null until Init runs and is reset
        /// to null once the last helper is removed; add methods test it to decide whether Init is
        /// needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts an empty helper list. It is called only from
        /// add methods while they hold the lock on this, and only when m_ConnectionPoint is null;
        /// the list is null at every such point, so no live helper is discarded.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface identifier of the outgoing event interface. FindConnectionPoint selects
            // the source's connection point by this value, and Advise then expects each sink to
            // support that same interface.
            System.Guid g = new System.Guid(new byte[16] {
                        221,
                        12,
                        249,
                        244,
                        32,
                        198,
                        24,
                        65,
                        148,
                        94,
                        202,
                        161,
                        187,
                        235,
                        164,
                        53});
            // If the container has no connection point for this identifier, the call throws.
            // m_ConnectionPoint then stays null and the list stays null, and the exception leaves
            // the calling add method after its finally has released the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            // Stored only after the lookup has returned, so a failed lookup never leaves the field
            // half set and the next add simply tries Init again.
            m_ConnectionPoint = pCP;
            // Created here rather than in the constructor, so the list exists exactly while a
            // connection point is held; remove methods rely on this when they test only the list
            // for null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes handler to the Command event. Under the lock it makes sure the connection
        /// point exists, advises a fresh sink helper on it, records the returned cookie and the
        /// handler in that helper, and appends the helper to the shared list.
        /// </summary>
        public void add_Command(_ISkypeEvents_CommandEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                // Monitor.Enter with a ref flag sets wasLocked only once the lock is really taken,
                // so the finally block never calls Exit on a lock this thread does not hold, even
                // if Enter itself is interrupted.
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Null on first use and after the last handler of any event has been removed; in
                // either case Init rebuilds both the connection point and the helper list before
                // anything is advised.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Each handler gets its own Advise call and cookie. Three Command handlers
                // therefore mean three sinks on the connection point, and the source calls each
                // one when it raises events.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts, so it is kept on the helper for the
                // matching remove call to hand back.
                sinkHelper.m_dwCookie = cookie;
                // Only the Command field is set here, and remove_Command looks for the handler in
                // that field alone.
                sinkHelper.m_CommandDelegate = handler;
                // Appended only after Advise succeeded. If Advise throws, nothing is added to the
                // list and the exception leaves through the finally with the lock released.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one Command handler. Under the lock it scans the shared list for the first
        /// helper whose Command delegate equals handler, drops it and unadvises its cookie; if it
        /// was the last helper of any kind, it also releases the connection point.
        /// </summary>
        public void remove_Command(_ISkypeEvents_CommandEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Null before any add and after the last removal, in which case there is nothing
                // to unsubscribe and the call returns without touching the connection point.
                if ((m_aEventSinkHelpers != null)) {
                    // Count is read before any removal. The loop stops right after its single
                    // RemoveAt, so the index shift that removal causes is never walked over.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a new delegate made
                        // from the same method on the same object matches the stored one; the null
                        // test skips helpers that carry no Command delegate.
                        if (((sinkHelper.m_CommandDelegate != null) 
                                    && sinkHelper.m_CommandDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Passes the cookie that Advise returned in add_Command, which
                            // detaches exactly this sink and leaves every other sink on the
                            // connection point advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so a value above one means other
                            // helpers, for this or any other event, remain and the connection
                            // point has to stay. For example, one Command and one Reply handler
                            // give count 2, and removing the Command one keeps the connection
                            // point for Reply.
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the removed helper was the sole entry. The runtime
                            // wrapper's reference to the connection point is released, and both
                            // fields are cleared so the next add of any event calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handler for Reply. A new sink helper is advised on the shared connection
        /// point, which Init sets up first if it is null, and the helper is then recorded with its
        /// cookie.
        /// </summary>
        public void add_Reply(_ISkypeEvents_ReplyEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Checking m_ConnectionPoint rather than the list is enough, because Init and the
                // teardown in every remove method set or clear both fields together.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // The cookie identifies this one advise. If the same handler is added twice, two
                // helpers with two cookies are created, and two remove_Reply calls are needed to
                // detach both.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Written after Advise, so a failure inside Advise leaves no helper in the list
                // holding the handler.
                sinkHelper.m_ReplyDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Reply delegate equals handler, unadvises it, and tears
        /// down the connection point when no helper of any event type remains.
        /// </summary>
        public void remove_Reply(_ISkypeEvents_ReplyEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Guarding on the list also covers m_ConnectionPoint, since the two become null
                // together; the Unadvise below can therefore rely on a connection point being
                // present.
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Worked case: the list holds Reply handler R twice. The first call finds R at
                    // index 0, count 2 is above 1, so it breaks with one helper left. The second
                    // call sees count 1 and releases the connection point.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ReplyDelegate != null) 
                                    && sinkHelper.m_ReplyDelegate.Equals(handler))) {
                            // The helper is unlinked before Unadvise, so the list no longer holds
                            // it even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Leaving here keeps the connection point alive for the helpers still
                            // listed.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an Error handler. The whole method runs inside the lock on this, so a concurrent
        /// remove cannot release the connection point between the Init check and Advise.
        /// </summary>
        public void add_Error(_ISkypeEvents_ErrorEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the COM source, which calls it directly; the returned
                // cookie is what ties this registration to the helper.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ErrorDelegate = handler;
                // Every helper goes into the one list regardless of its event, which is why the
                // list's Count drives the teardown decision in all remove methods.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an Error handler. A handler that was never added, or was already removed,
        /// finds no match and leaves the list and connection point unchanged.
        /// </summary>
        public void remove_Error(_ISkypeEvents_ErrorEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // The scan runs from index 0, so when the same handler is registered more than
                    // once, the earliest registration is the one removed.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ErrorDelegate != null) 
                                    && sinkHelper.m_ErrorDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches only the sink registered under this cookie; the source
                            // stops calling it while other sinks keep receiving events.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // ReleaseComObject drops this wrapper's reference to the connection
                            // point. Setting the field to null straight afterward keeps the
                            // released wrapper out of later calls, which go through Init instead.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an AttachmentStatus handler by creating a dedicated sink helper, advising it on the
        /// connection point and storing it with its cookie.
        /// </summary>
        public void add_AttachmentStatus(_ISkypeEvents_AttachmentStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // The first add of any event, for example AttachmentStatus before anything else,
                // pays for the FindConnectionPoint lookup; later adds reuse the stored connection
                // point until a teardown clears it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie, the delegate and the list insert are all done inside the lock, so no
                // remove call can see a helper that is only partly filled.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AttachmentStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes an AttachmentStatus handler. It finds the matching helper, unlinks it from the
        /// list and unadvises it, and releases the connection point only when that helper was the
        /// last one.
        /// </summary>
        public void remove_AttachmentStatus(_ISkypeEvents_AttachmentStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // A remove before any add, or a second remove after teardown, sees a null list and
                // does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equals on a multicast delegate compares the whole invocation list, so
                        // handler has to match the stored combination exactly, not just one of its
                        // methods.
                        if (((sinkHelper.m_AttachmentStatusDelegate != null) 
                                    && sinkHelper.m_AttachmentStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with five helpers listed, count is 5, so removing one
                            // leaves four and the method exits here with the connection point
                            // kept.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a ConnectionStatus handler. Each call adds one more entry to the shared list and
        /// one more advised sink, even if the same handler is already registered.
        /// </summary>
        public void add_ConnectionStatus(_ISkypeEvents_ConnectionStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Init also creates the helper list, so it has to run before the insert at the
                    // end of this method.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // If the source refuses the sink, the exception leaves through the finally. The
                // connection point found by Init stays stored and is reused by the next add.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ConnectionStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ConnectionStatus registration whose delegate equals handler, and releases
        /// the connection point when it was the only registration of any kind.
        /// </summary>
        public void remove_ConnectionStatus(_ISkypeEvents_ConnectionStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    // Capturing count first also lets the later test tell whether the removed
                    // helper was the only entry: a count of 1 here means the list becomes empty.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ConnectionStatusDelegate != null) 
                                    && sinkHelper.m_ConnectionStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie read here is the value add_ConnectionStatus stored, so
                            // the source detaches the very sink that was advised for this handler.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Final teardown. With count 1 the list is now empty, so the
                            // connection point is released and both fields are nulled, returning
                            // the provider to its state before the first add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a UserStatus handler through its own advised sink helper, creating the connection
        /// point first if none is held.
        /// </summary>
        public void add_UserStatus(_ISkypeEvents_UserStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                // The lock is taken on the provider itself, and every add and remove method uses
                // that same monitor, so subscriptions to different events are serialized too.
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper carries exactly the delegate passed in; remove_UserStatus later
                // compares against this stored delegate.
                sinkHelper.m_UserStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one UserStatus handler, matching by delegate equality against each helper's
        /// UserStatus field.
        /// </summary>
        public void remove_UserStatus(_ISkypeEvents_UserStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // index runs from 0 to count minus 1. Because the loop breaks on the first
                    // match, at most one helper is removed per call.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_UserStatusDelegate != null) 
                                    && sinkHelper.m_UserStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise tells the source to stop calling this sink; other sinks,
                            // including those for other UserStatus handlers, keep receiving
                            // events.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Example: a single UserStatus handler as the only subscription gives
                            // count 1, so after removal the connection point is released and both
                            // m_ConnectionPoint and the list become null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnlineStatus handler. The connection point is created on demand and is shared
        /// with all other events.
        /// </summary>
        public void add_OnlineStatus(_ISkypeEvents_OnlineStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // After a full teardown by any remove method, this check is what brings the
                // connection point back.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // cookie starts at 0 but is overwritten by Advise; the value stored is whatever
                // the source handed back.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnlineStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnlineStatus registration equal to handler and unadvises its sink.
        /// </summary>
        public void remove_OnlineStatus(_ISkypeEvents_OnlineStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers for other events in the list are passed over, because only the
                        // OnlineStatus field is compared, and only when it is not null.
                        if (((sinkHelper.m_OnlineStatusDelegate != null) 
                                    && sinkHelper.m_OnlineStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The helper is unlinked first and its sink is then unadvised with its
                            // own cookie; the helper object is not used after this.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Any remaining helper, of any event, keeps the connection point, so
                            // removing the last OnlineStatus handler alone does not decide
                            // teardown.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallStatus handler under the lock, so the check-then-Init step cannot run on two
        /// threads at once.
        /// </summary>
        public void add_CallStatus(_ISkypeEvents_CallStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Without the lock, two threads could both see null here and both call Init, with
                // the second replacing the connection point and list the first had set.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets only the CallStatus slot; remove_CallStatus searches this slot and no
                // other.
                sinkHelper.m_CallStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallStatus handler, detaching its sink from the source and tearing down the
        /// connection point if nothing else is subscribed.
        /// </summary>
        public void remove_CallStatus(_ISkypeEvents_CallStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Example: list [Reply, CallStatus C, CallStatus C]. Removing C matches at
                    // index 1 with count 3, leaving [Reply, C] and the connection point in place.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CallStatusDelegate != null) 
                                    && sinkHelper.m_CallStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Runs only when this was the only helper of any kind; the released
                            // connection point is never used again, because the field is cleared
                            // next.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallHistory handler. The helper is advised before it is listed, so the list only
        /// ever holds helpers that carry a valid cookie.
        /// </summary>
        public void add_CallHistory(_ISkypeEvents_CallHistoryEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Needed both for the very first subscription and after a remove method has
                    // torn everything down.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler goes into the CallHistory slot of this new helper; each helper
                // carries the handler of a single add call.
                sinkHelper.m_CallHistoryDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallHistory handler, matched by delegate equality, and frees the connection
        /// point when the list would be left empty.
        /// </summary>
        public void remove_CallHistory(_ISkypeEvents_CallHistoryEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // A null list means no connection point is held either, so skipping the whole body
                // also avoids calling Unadvise on a null field.
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CallHistoryDelegate != null) 
                                    && sinkHelper.m_CallHistoryDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie comes from the same helper that was just unlinked, so the
                            // source and the list stay in step: one list entry per advised sink.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: after adding CallHistory handlers H1 and H2, count is 2;
                            // removing H1 breaks here and leaves H2 advised.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a Mute handler. If the connection point lookup or Advise throws, the lock is still
        /// released by the finally and the list gains no entry.
        /// </summary>
        public void add_Mute(_ISkypeEvents_MuteEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Lazily creates the connection point and list; Init runs at most once per
                    // lifetime of the connection point, because it sets the field tested here.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Each sink is advised separately, so two Mute handlers are called through two
                // independent sinks rather than one combined delegate.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MuteDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first Mute registration equal to handler; registrations for other events and
        /// later duplicates are left as they are.
        /// </summary>
        public void remove_Mute(_ISkypeEvents_MuteEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // The loop bound is the count captured before removal; it stays correct
                    // because the loop ends at the first and only RemoveAt.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_MuteDelegate != null) 
                                    && sinkHelper.m_MuteDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Stops delivery to this sink only; other registrations, Mute or not,
                            // keep their own cookies and stay advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The last helper has gone, so the connection point reference is
                            // released here and cleared next, together with the list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a MessageStatus handler with the same lazy set-up, advise and record sequence as
        /// every other add method; only the delegate slot differs.
        /// </summary>
        public void add_MessageStatus(_ISkypeEvents_MessageStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Init is called while the lock is held, so its two field writes are seen as
                    // one step by other add and remove calls.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MessageStatusDelegate = handler;
                // The helper joins the end of the list; order matters only for duplicates, where
                // the earliest one is removed first.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one MessageStatus handler by scanning the shared list, unadvising the matching
        /// sink and releasing the connection point if no helper remains.
        /// </summary>
        public void remove_MessageStatus(_ISkypeEvents_MessageStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check comes first, so Equals is never called on an empty slot.
                        if (((sinkHelper.m_MessageStatusDelegate != null) 
                                    && sinkHelper.m_MessageStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: list [MessageStatus M] alone gives count 1, so the method
                            // falls through to the release; with count 2 it would break here
                            // instead.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a MessageHistory handler; one helper, one Advise and one cookie per call.
        /// </summary>
        public void add_MessageHistory(_ISkypeEvents_MessageHistoryEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Advise is made on the stored connection point, which is the one Init found, or a
                // new one if an earlier teardown cleared it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored on the helper so the remove method can find this registration again by
                // delegate equality.
                sinkHelper.m_MessageHistoryDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one MessageHistory handler. A handler that is not found leaves the state
        /// untouched, and no exception is raised for it.
        /// </summary>
        public void remove_MessageHistory(_ISkypeEvents_MessageHistoryEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Walks the helpers in insertion order until the first one whose
                    // MessageHistory delegate equals handler.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_MessageHistoryDelegate != null) 
                                    && sinkHelper.m_MessageHistoryDelegate.Equals(handler))) {
                            // Removing by index is valid because index has not moved past the
                            // matched helper.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the list held just this helper; the connection
                            // point is released so that no COM reference is kept while nothing is
                            // subscribed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an AutoAway handler. Under the lock on this, it makes sure a connection point
        /// exists and advises a new sink helper holding the handler.
        /// </summary>
        public void add_AutoAway(_ISkypeEvents_AutoAwayEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Test and Init sit inside the lock, so two concurrent first subscriptions produce
                // one connection point and one list.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AutoAwayDelegate = handler;
                // Adding to the list last means a helper is listed only once its cookie and
                // delegate are both set.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one AutoAway handler and, when it was the last registration of any event,
        /// releases the connection point and clears both fields.
        /// </summary>
        public void remove_AutoAway(_ISkypeEvents_AutoAwayEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Compares only the AutoAway slot; a delegate equal to handler but stored
                        // in another event's slot would not match here.
                        if (((sinkHelper.m_AutoAwayDelegate != null) 
                                    && sinkHelper.m_AutoAwayDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The matched helper's cookie returns the sink that add_AutoAway
                            // advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // More than one before removal means at least one helper remains, so
                            // the shared connection point is still in use.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallDtmfReceived handler. The sink is advised on the shared connection point
        /// before its helper is listed.
        /// </summary>
        public void add_CallDtmfReceived(_ISkypeEvents_CallDtmfReceivedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // Any add may be the one that re-creates the connection point; here that happens
                // when CallDtmfReceived is the first subscription after a teardown.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler lands in the CallDtmfReceived slot that remove_CallDtmfReceived
                // searches.
                sinkHelper.m_CallDtmfReceivedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallDtmfReceived handler, matched by delegate equality, and detaches its
        /// sink by cookie.
        /// </summary>
        public void remove_CallDtmfReceived(_ISkypeEvents_CallDtmfReceivedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // At most one iteration reaches the removal branch, because both exits from it
                    // break out of the loop.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CallDtmfReceivedDelegate != null) 
                                    && sinkHelper.m_CallDtmfReceivedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise follows the list removal inside the same lock, so no other
                            // add or remove sees the list and the source disagree.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Example: one CallDtmfReceived handler, nothing else subscribed,
                            // count 1. The connection point is released, and a later add of any
                            // event calls Init anew.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a VoicemailStatus handler by creating, advising and listing a sink helper, running
        /// Init first if no connection point is held.
        /// </summary>
        public void add_VoicemailStatus(_ISkypeEvents_VoicemailStatusEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Cookie kept for Unadvise; without it the sink could not be detached later.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_VoicemailStatusDelegate = handler;
                // The shared list is the only place the helper is kept after this method returns,
                // so it is what remove_VoicemailStatus searches.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one VoicemailStatus handler; repeated registrations of the same handler need one
        /// call each.
        /// </summary>
        public void remove_VoicemailStatus(_ISkypeEvents_VoicemailStatusEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Example: [Error, VoicemailStatus V]. Index 0 is skipped because its
                    // VoicemailStatus slot holds no delegate, and index 1 matches with count 2.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_VoicemailStatusDelegate != null) 
                                    && sinkHelper.m_VoicemailStatusDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With other helpers still listed, the connection point and list stay
                            // as they are and the method ends.
                            if ((count > 1)) {
                                break;
                            }
                            // Teardown when the list held only this helper; release comes after
                            // Unadvise, so the sink is detached before the connection point
                            // reference is dropped.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an ApplicationConnecting handler through a dedicated sink helper on the shared
        /// connection point.
        /// </summary>
        public void add_ApplicationConnecting(_ISkypeEvents_ApplicationConnectingEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // When a teardown left the connection point null, Init fetches it again from
                    // the same container given to the constructor.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // A separate advise per handler means the source keeps one entry per subscription,
                // matching the one list entry kept here.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ApplicationConnectingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ApplicationConnecting handler and releases the connection point when the
        /// list would be left empty.
        /// </summary>
        public void remove_ApplicationConnecting(_ISkypeEvents_ApplicationConnectingEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equality rather than reference identity is used, so unsubscribing with a
                        // freshly built delegate for the same method and target works.
                        if (((sinkHelper.m_ApplicationConnectingDelegate != null) 
                                    && sinkHelper.m_ApplicationConnectingDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count counts helpers of all events, not just ApplicationConnecting
                            // ones, so teardown waits until every subscription is gone.
                            if ((count > 1)) {
                                break;
                            }
                            // At this point the list held exactly one helper and it has just been
                            // removed and unadvised.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an ApplicationStreams handler; the lock is released in the finally whether Init,
        /// Advise or the list insert throws.
        /// </summary>
        public void add_ApplicationStreams(_ISkypeEvents_ApplicationStreamsEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Ensures a connection point and list exist before Advise and the list insert
                    // below use them.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this slot is assigned on the new helper; remove_ApplicationStreams compares
                // against it alone.
                sinkHelper.m_ApplicationStreamsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ApplicationStreams handler. A second call for a handler that was added once
        /// finds nothing and returns.
        /// </summary>
        public void remove_ApplicationStreams(_ISkypeEvents_ApplicationStreamsEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // The null list after a teardown makes every remove a no-op until some add calls
                // Init again.
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ApplicationStreamsDelegate != null) 
                                    && sinkHelper.m_ApplicationStreamsDelegate.Equals(handler))) {
                            // Unlinking first means the loop's captured count is now one higher
                            // than the list's real size, which the following test relies on.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 3 before removal means two helpers remain, so the
                            // method breaks without releasing anything.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an ApplicationDatagram handler: ensure the connection point, advise a new helper,
        /// then record its cookie and delegate.
        /// </summary>
        public void add_ApplicationDatagram(_ISkypeEvents_ApplicationDatagramEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Advise can be called many times on one connection point; each call returns its
                // own cookie for the helper passed in.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ApplicationDatagramDelegate = handler;
                // The list keeps every advised helper reachable, so a later remove can find it and
                // pass its cookie to Unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ApplicationDatagram handler, detaching its sink and freeing the connection
        /// point if it was the last subscription.
        /// </summary>
        public void remove_ApplicationDatagram(_ISkypeEvents_ApplicationDatagramEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null test keeps Equals from being called on a helper that carries no
                        // ApplicationDatagram delegate.
                        if (((sinkHelper.m_ApplicationDatagramDelegate != null) 
                                    && sinkHelper.m_ApplicationDatagramDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches the matched sink by the cookie it was given when it was
                            // advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Release happens only in this last-helper branch; while any helper
                            // remains, the connection point reference is kept.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an ApplicationSending handler; each call creates a new helper, so adding the same
        /// handler N times yields N deliveries of each event.
        /// </summary>
        public void add_ApplicationSending(_ISkypeEvents_ApplicationSendingEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Skipped whenever a connection point is already held, so Init does not
                    // replace a live list.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored after the cookie; both are set before the helper becomes
                // visible through the list.
                sinkHelper.m_ApplicationSendingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ApplicationSending handler. With N identical registrations, N calls are
        /// needed to remove them all.
        /// </summary>
        public void remove_ApplicationSending(_ISkypeEvents_ApplicationSendingEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // The loop scans helpers of every event type, since all share one list.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ApplicationSendingDelegate != null) 
                                    && sinkHelper.m_ApplicationSendingDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this the source no longer calls the removed sink, while the
                            // remaining N minus 1 identical registrations still do.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: three ApplicationSending registrations of the same handler
                            // give count 3, so this call removes one and keeps the connection
                            // point.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an ApplicationReceiving handler by advising a dedicated sink helper and keeping it
        /// in the shared list.
        /// </summary>
        public void add_ApplicationReceiving(_ISkypeEvents_ApplicationReceivingEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Init runs under this method's lock; it takes no lock of its own and depends
                    // on its callers holding it.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // The helper, not the handler itself, is what the source calls; the helper holds
                // the handler in its ApplicationReceiving slot.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ApplicationReceivingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ApplicationReceiving handler, leaving other registrations advised and the
        /// connection point kept while any remain.
        /// </summary>
        public void remove_ApplicationReceiving(_ISkypeEvents_ApplicationReceivingEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only a non-null ApplicationReceiving delegate equal to handler selects a
                        // helper for removal.
                        if (((sinkHelper.m_ApplicationReceivingDelegate != null) 
                                    && sinkHelper.m_ApplicationReceivingDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the stored cookie, so the source removes the advise made for
                            // this helper and no other.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The list held only this helper, so nothing is left subscribed and
                            // the connection point reference is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a ContactsFocused handler; the sequence is lock, optional Init, Advise, record,
        /// list, unlock.
        /// </summary>
        public void add_ContactsFocused(_ISkypeEvents_ContactsFocusedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Ensures the connection point exists; after a release by a remove method,
                    // this is the only path that sets it again.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Advise returns the cookie through an out parameter, and the cookie is saved on
                // the helper on the next step.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ContactsFocusedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ContactsFocused handler by delegate equality and unadvises its sink.
        /// </summary>
        public void remove_ContactsFocused(_ISkypeEvents_ContactsFocusedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Stops at the first match, so at most one registration is taken out per call,
                    // whatever the number of duplicates.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ContactsFocusedDelegate != null) 
                                    && sinkHelper.m_ContactsFocusedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Above one means helpers are left, so the connection point is still
                            // needed.
                            if ((count > 1)) {
                                break;
                            }
                            // With count 1 the removed helper was the last, and releasing the
                            // connection point leaves no COM reference held by this provider.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a GroupVisible handler with its own advised sink helper, creating the connection
        /// point on demand.
        /// </summary>
        public void add_GroupVisible(_ISkypeEvents_GroupVisibleEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Needed before the first GroupVisible subscription if nothing else is
                    // subscribed yet.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GroupVisibleDelegate = handler;
                // Keeping the helper in the list is what later allows its cookie to be found for
                // Unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one GroupVisible handler and tears down the connection point when it was the
        /// sole registration.
        /// </summary>
        public void remove_GroupVisible(_ISkypeEvents_GroupVisibleEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Example: list [GroupVisible G1, GroupVisible G2]; removing G2 skips index 0,
                    // because G1 is not equal to G2, and matches index 1.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_GroupVisibleDelegate != null) 
                                    && sinkHelper.m_GroupVisibleDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The matched helper's cookie is passed back to the connection point
                            // that issued it.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Both fields are cleared after the release so they stay consistent: a
                            // null connection point always comes with a null list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a GroupExpanded handler under the provider's lock.
        /// </summary>
        public void add_GroupExpanded(_ISkypeEvents_GroupExpandedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Sets up the connection point and list when neither is held yet.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper holds only this handler in its GroupExpanded slot; a second handler
                // for the same event gets its own helper.
                sinkHelper.m_GroupExpandedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one GroupExpanded handler, unadvising its sink and releasing the connection
        /// point if the list empties.
        /// </summary>
        public void remove_GroupExpanded(_ISkypeEvents_GroupExpandedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // index starts at 0 on every call, so duplicates are removed oldest first.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_GroupExpandedDelegate != null) 
                                    && sinkHelper.m_GroupExpandedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The source stops calling the removed sink; handlers in other helpers
                            // are unaffected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releasing here pairs with the lookup Init did; the next add performs
                            // a fresh lookup.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a GroupUsers handler. Every successful call leaves one more helper in the list and
        /// one more advise on the connection point.
        /// </summary>
        public void add_GroupUsers(_ISkypeEvents_GroupUsersEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Init is reached only through a null connection point, which is also exactly
                    // when the list is null.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // If Advise fails, the lock is released by the finally and the handler is not
                // subscribed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GroupUsersDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one GroupUsers handler by delegate equality and detaches its sink.
        /// </summary>
        public void remove_GroupUsers(_ISkypeEvents_GroupUsersEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // The loop body returns the first equal GroupUsers delegate it finds, and
                    // breaks right after handling it.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_GroupUsersDelegate != null) 
                                    && sinkHelper.m_GroupUsersDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count above one leaves the shared connection point in place for
                            // the remaining helpers.
                            if ((count > 1)) {
                                break;
                            }
                            // Example: only a GroupUsers handler subscribed, count 1, so after
                            // Unadvise the connection point is released and both fields become
                            // null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a GroupDeleted handler by creating a sink helper, advising it on the shared
        /// connection point and appending it to the list.
        /// </summary>
        public void add_GroupDeleted(_ISkypeEvents_GroupDeletedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Init only runs with the connection point missing, so repeated adds reuse one
                    // connection point.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored in the GroupDeleted slot, so only remove_GroupDeleted can match this
                // registration.
                sinkHelper.m_GroupDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one GroupDeleted handler; if none matches, the call changes nothing.
        /// </summary>
        public void remove_GroupDeleted(_ISkypeEvents_GroupDeletedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equal delegates match even when they are separate objects, because
                        // delegate equality compares target and method.
                        if (((sinkHelper.m_GroupDeletedDelegate != null) 
                                    && sinkHelper.m_GroupDeletedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs after the list has dropped the helper, inside the same
                            // locked region.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Last subscription gone: the connection point is released and both
                            // fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a UserMood handler; the connection point is fetched through Init only when none is
        /// held.
        /// </summary>
        public void add_UserMood(_ISkypeEvents_UserMoodEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // A previous full teardown makes this true again, so subscriptions can be
                    // rebuilt any number of times.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper stores the handler exactly as given; its other slots play no part in
                // this subscription.
                sinkHelper.m_UserMoodDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one UserMood handler and detaches its sink, releasing the connection point if
        /// nothing else is listed.
        /// </summary>
        public void remove_UserMood(_ISkypeEvents_UserMoodEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Example: [UserMood U, Command C]. U matches at index 0, count is 2, so the
                    // method breaks and Command stays subscribed.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_UserMoodDelegate != null) 
                                    && sinkHelper.m_UserMoodDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie was issued when this helper was advised and identifies
                            // that single advise.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Only the last-helper path reaches the release, so the connection
                            // point is dropped when the list is emptied.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an SmsMessageStatusChanged handler with a new sink helper and its own advise
        /// cookie.
        /// </summary>
        public void add_SmsMessageStatusChanged(_ISkypeEvents_SmsMessageStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Ensures Advise below has a connection point to call.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is held in the SmsMessageStatusChanged slot and is compared there by
                // the matching remove.
                sinkHelper.m_SmsMessageStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SmsMessageStatusChanged handler, found by delegate equality in the shared
        /// list.
        /// </summary>
        public void remove_SmsMessageStatusChanged(_ISkypeEvents_SmsMessageStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check filters out helpers with no SmsMessageStatusChanged
                        // handler before Equals is called.
                        if (((sinkHelper.m_SmsMessageStatusChangedDelegate != null) 
                                    && sinkHelper.m_SmsMessageStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Remaining helpers keep the connection point alive, so the method
                            // ends here.
                            if ((count > 1)) {
                                break;
                            }
                            // When this was the only helper, the connection point is released and
                            // forgotten, and the next add restarts with Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an SmsTargetStatusChanged handler. Under the lock, the connection point is set up
        /// if needed and a new helper is advised and listed.
        /// </summary>
        public void add_SmsTargetStatusChanged(_ISkypeEvents_SmsTargetStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // Each advise on the connection point gets its own cookie, stored with its helper
                // on the next step.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SmsTargetStatusChangedDelegate = handler;
                // The list now holds one more helper, which raises the Count that remove methods
                // use for teardown.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SmsTargetStatusChanged handler and tears down the connection point if it was
        /// the last subscription.
        /// </summary>
        public void remove_SmsTargetStatusChanged(_ISkypeEvents_SmsTargetStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Loops over the count captured before removal; the single removal is followed
                    // by a break, so the stale bound never matters.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_SmsTargetStatusChangedDelegate != null) 
                                    && sinkHelper.m_SmsTargetStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches the sink with the helper's cookie; the helper itself is not
                            // used again.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Count was 1, so the list is now empty; the connection point is
                            // released and both fields reset.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallInputStatusChanged handler; the lock makes set-up, advise and insert one step
        /// for other callers.
        /// </summary>
        public void add_CallInputStatusChanged(_ISkypeEvents_CallInputStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Lazily creates the connection point the first time it is needed after
                    // construction or after a teardown.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler goes into the CallInputStatusChanged slot, the slot the matching
                // remove compares.
                sinkHelper.m_CallInputStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallInputStatusChanged handler and unadvises its sink.
        /// </summary>
        public void remove_CallInputStatusChanged(_ISkypeEvents_CallInputStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only helpers whose CallInputStatusChanged slot is set and equal to
                        // handler are candidates.
                        if (((sinkHelper.m_CallInputStatusChangedDelegate != null) 
                                    && sinkHelper.m_CallInputStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 4 before removal leaves three helpers, so the
                            // connection point stays.
                            if ((count > 1)) {
                                break;
                            }
                            // The list held only this helper, so the connection point is released
                            // and both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an AsyncSearchUsersFinished handler; its sink is advised separately from every
        /// other subscription.
        /// </summary>
        public void add_AsyncSearchUsersFinished(_ISkypeEvents_AsyncSearchUsersFinishedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Runs Init when no connection point is held, for example at the very first
                    // subscription after construction.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                // The source starts calling this sink once Advise returns; the helper is fully
                // recorded before the lock is released.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AsyncSearchUsersFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one AsyncSearchUsersFinished handler, found by delegate equality, and unadvises
        /// it.
        /// </summary>
        public void remove_AsyncSearchUsersFinished(_ISkypeEvents_AsyncSearchUsersFinishedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Scans in list order, so the earliest matching registration is the one
                    // removed.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_AsyncSearchUsersFinishedDelegate != null) 
                                    && sinkHelper.m_AsyncSearchUsersFinishedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Stops event delivery to the removed sink using its stored cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // No helper remains, so the connection point is released here and
                            // cleared with the list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallSeenStatusChanged handler. The helper is advised and then stored with its
        /// cookie and delegate.
        /// </summary>
        public void add_CallSeenStatusChanged(_ISkypeEvents_CallSeenStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // The connection point and list are created together by Init; the list insert
                    // at the end depends on it.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Kept in the CallSeenStatusChanged slot for later matching by
                // remove_CallSeenStatusChanged.
                sinkHelper.m_CallSeenStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallSeenStatusChanged handler and releases the connection point when no
        /// subscription remains.
        /// </summary>
        public void remove_CallSeenStatusChanged(_ISkypeEvents_CallSeenStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The handler must equal the stored delegate; a null handler never
                        // matches, because the slot must be non-null and equal.
                        if (((sinkHelper.m_CallSeenStatusChangedDelegate != null) 
                                    && sinkHelper.m_CallSeenStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Other helpers remain, so only this registration is undone.
                            if ((count > 1)) {
                                break;
                            }
                            // Reached when the list held just this helper; the release and the two
                            // null assignments return the provider to its initial state.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a PluginEventClicked handler by advising a new sink helper on the shared connection
        /// point.
        /// </summary>
        public void add_PluginEventClicked(_ISkypeEvents_PluginEventClickedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Skipped when a connection point is already held, so the existing list keeps
                    // its helpers.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is recorded on the helper that the source will call through the
                // advise just made.
                sinkHelper.m_PluginEventClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one PluginEventClicked handler and unadvises its sink.
        /// </summary>
        public void remove_PluginEventClicked(_ISkypeEvents_PluginEventClickedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matching uses the PluginEventClicked slot only; helpers for other events
                        // are never taken out by this method.
                        if (((sinkHelper.m_PluginEventClickedDelegate != null) 
                                    && sinkHelper.m_PluginEventClickedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here came from Advise in add_PluginEventClicked
                            // for this same helper.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 2 with one other subscription present; after this
                            // removal one helper remains, so no release.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a PluginMenuItemClicked handler through a new, separately advised sink helper.
        /// </summary>
        public void add_PluginMenuItemClicked(_ISkypeEvents_PluginMenuItemClickedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Provides the connection point and list when an earlier teardown or a fresh
                    // provider left them null.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the handler in the slot that remove_PluginMenuItemClicked compares.
                sinkHelper.m_PluginMenuItemClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one PluginMenuItemClicked handler and frees the connection point when the list
        /// becomes empty.
        /// </summary>
        public void remove_PluginMenuItemClicked(_ISkypeEvents_PluginMenuItemClickedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Null-then-Equals keeps helpers for other events from matching and avoids
                        // calling Equals on a null slot.
                        if (((sinkHelper.m_PluginMenuItemClickedDelegate != null) 
                                    && sinkHelper.m_PluginMenuItemClickedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches this helper's sink from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Last helper removed: the connection point reference is released and
                            // both fields are set to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a WallpaperChanged handler. Under the lock it advises a new helper and keeps it in
        /// the shared list.
        /// </summary>
        public void add_WallpaperChanged(_ISkypeEvents_WallpaperChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Sets up the connection point and list when this is the first live
                    // subscription.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The WallpaperChanged slot receives the handler; remove_WallpaperChanged later
                // matches on it.
                sinkHelper.m_WallpaperChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one WallpaperChanged handler by delegate equality, detaching its sink.
        /// </summary>
        public void remove_WallpaperChanged(_ISkypeEvents_WallpaperChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    // Breaks on the first match, so repeated registrations of the same handler are
                    // removed one per call.
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_WallpaperChangedDelegate != null) 
                                    && sinkHelper.m_WallpaperChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Helpers left in the list still need the connection point, so it is
                            // kept.
                            if ((count > 1)) {
                                break;
                            }
                            // With no helpers left, the connection point is released and both
                            // fields are nulled for a fresh Init later.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a FileTransferStatusChanged handler with its own sink helper and advise cookie.
        /// </summary>
        public void add_FileTransferStatusChanged(_ISkypeEvents_FileTransferStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Lazily sets up the connection point before Advise needs it.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Records the handler in the FileTransferStatusChanged slot of the new helper.
                sinkHelper.m_FileTransferStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one FileTransferStatusChanged handler and releases the connection point if it
        /// was the only subscription.
        /// </summary>
        public void remove_FileTransferStatusChanged(_ISkypeEvents_FileTransferStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only a FileTransferStatusChanged delegate equal to handler selects the
                        // helper.
                        if (((sinkHelper.m_FileTransferStatusChangedDelegate != null) 
                                    && sinkHelper.m_FileTransferStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The stored cookie detaches exactly the sink advised for this
                            // registration.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 6 before removal leaves five helpers, so the method
                            // breaks here.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallTransferStatusChanged handler by advising and listing a new sink helper under
        /// the lock.
        /// </summary>
        public void add_CallTransferStatusChanged(_ISkypeEvents_CallTransferStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Creates the connection point and list if they are not held.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the CallTransferStatusChanged slot is filled, and only that slot is
                // searched on removal.
                sinkHelper.m_CallTransferStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallTransferStatusChanged handler and detaches its sink.
        /// </summary>
        public void remove_CallTransferStatusChanged(_ISkypeEvents_CallTransferStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // A matching helper is one whose CallTransferStatusChanged slot is set and
                        // equal to handler.
                        if (((sinkHelper.m_CallTransferStatusChangedDelegate != null) 
                                    && sinkHelper.m_CallTransferStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Above one before removal means the list is not empty yet, so the
                            // connection point stays.
                            if ((count > 1)) {
                                break;
                            }
                            // The emptied list triggers the release; both fields are cleared right
                            // after.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a ChatMembersChanged handler through its own advised sink helper.
        /// </summary>
        public void add_ChatMembersChanged(_ISkypeEvents_ChatMembersChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Needed whenever no connection point is held, whether at first use or after a
                    // teardown.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler sits in the ChatMembersChanged slot that the matching remove
                // compares.
                sinkHelper.m_ChatMembersChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ChatMembersChanged handler and, if it was the last subscription, releases
        /// the connection point.
        /// </summary>
        public void remove_ChatMembersChanged(_ISkypeEvents_ChatMembersChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Compares only the ChatMembersChanged slot, so removing this event's
                        // handler never affects other events.
                        if (((sinkHelper.m_ChatMembersChangedDelegate != null) 
                                    && sinkHelper.m_ChatMembersChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved when the helper was advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The sole helper is gone, so the connection point reference is
                            // released and both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a ChatMemberRoleChanged handler by creating, advising and listing a dedicated sink
        /// helper.
        /// </summary>
        public void add_ChatMemberRoleChanged(_ISkypeEvents_ChatMemberRoleChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Runs Init on demand, so providers with no subscriptions hold no connection
                    // point.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored in the ChatMemberRoleChanged slot for matching on removal.
                sinkHelper.m_ChatMemberRoleChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one ChatMemberRoleChanged handler and unadvises its sink.
        /// </summary>
        public void remove_ChatMemberRoleChanged(_ISkypeEvents_ChatMemberRoleChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate equality selects the first helper holding an equal
                        // ChatMemberRoleChanged handler.
                        if (((sinkHelper.m_ChatMemberRoleChangedDelegate != null) 
                                    && sinkHelper.m_ChatMemberRoleChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 2 with a Reply helper also listed; removing this one
                            // keeps the connection point for Reply.
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the list held just this helper; the connection
                            // point is released and both fields reset.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallVideoStatusChanged handler under the lock, advising a new helper and listing
        /// it.
        /// </summary>
        public void add_CallVideoStatusChanged(_ISkypeEvents_CallVideoStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Sets up the connection point and list when none is held.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is placed in the CallVideoStatusChanged slot only.
                sinkHelper.m_CallVideoStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallVideoStatusChanged handler and detaches its sink by cookie.
        /// </summary>
        public void remove_CallVideoStatusChanged(_ISkypeEvents_CallVideoStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Skips helpers whose CallVideoStatusChanged slot is empty or holds a
                        // different delegate.
                        if (((sinkHelper.m_CallVideoStatusChangedDelegate != null) 
                                    && sinkHelper.m_CallVideoStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With helpers remaining, the connection point stays advised for them.
                            if ((count > 1)) {
                                break;
                            }
                            // Empty list after removal: release the connection point and clear
                            // both fields.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallVideoSendStatusChanged handler with its own sink helper and cookie.
        /// </summary>
        public void add_CallVideoSendStatusChanged(_ISkypeEvents_CallVideoSendStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Creates the connection point and list on demand.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The CallVideoSendStatusChanged slot holds the handler for the source's calls and
                // for later removal.
                sinkHelper.m_CallVideoSendStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallVideoSendStatusChanged handler and releases the connection point when
        /// nothing else is subscribed.
        /// </summary>
        public void remove_CallVideoSendStatusChanged(_ISkypeEvents_CallVideoSendStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches the first helper whose CallVideoSendStatusChanged slot equals
                        // handler.
                        if (((sinkHelper.m_CallVideoSendStatusChangedDelegate != null) 
                                    && sinkHelper.m_CallVideoSendStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches this helper's sink with its stored cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Last helper gone, so the connection point reference is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a CallVideoReceiveStatusChanged handler by advising a new sink helper on the shared
        /// connection point.
        /// </summary>
        public void add_CallVideoReceiveStatusChanged(_ISkypeEvents_CallVideoReceiveStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Init supplies the connection point and list when they are missing.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the CallVideoReceiveStatusChanged slot is set on this helper.
                sinkHelper.m_CallVideoReceiveStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one CallVideoReceiveStatusChanged handler and unadvises its sink.
        /// </summary>
        public void remove_CallVideoReceiveStatusChanged(_ISkypeEvents_CallVideoReceiveStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // A helper matches only when its CallVideoReceiveStatusChanged slot is
                        // non-null and equal to handler.
                        if (((sinkHelper.m_CallVideoReceiveStatusChangedDelegate != null) 
                                    && sinkHelper.m_CallVideoReceiveStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 3 leaves two helpers after removal, so the method
                            // stops here.
                            if ((count > 1)) {
                                break;
                            }
                            // The list held only this helper, so the connection point is released
                            // and both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SilentModeStatusChanged handler by advising and listing a new sink helper under
        /// the lock.
        /// </summary>
        public void add_SilentModeStatusChanged(_ISkypeEvents_SilentModeStatusChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Runs Init when no connection point is held.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the handler in the SilentModeStatusChanged slot.
                sinkHelper.m_SilentModeStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SilentModeStatusChanged handler and tears down the connection point if it
        /// was the last subscription.
        /// </summary>
        public void remove_SilentModeStatusChanged(_ISkypeEvents_SilentModeStatusChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Compares the SilentModeStatusChanged slot against handler by delegate
                        // equality.
                        if (((sinkHelper.m_SilentModeStatusChangedDelegate != null) 
                                    && sinkHelper.m_SilentModeStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the helper's cookie to stop the source calling this sink.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // No helpers remain, so the connection point is released and the
                            // fields reset.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a UILanguageChanged handler with its own advised sink helper.
        /// </summary>
        public void add_UILanguageChanged(_ISkypeEvents_UILanguageChangedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Creates the connection point and list when neither is held.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is kept in the UILanguageChanged slot of the new helper.
                sinkHelper.m_UILanguageChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one UILanguageChanged handler and detaches its sink.
        /// </summary>
        public void remove_UILanguageChanged(_ISkypeEvents_UILanguageChangedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The first helper with an equal UILanguageChanged delegate is the one
                        // removed.
                        if (((sinkHelper.m_UILanguageChangedDelegate != null) 
                                    && sinkHelper.m_UILanguageChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Other helpers are still listed, so the connection point is kept.
                            if ((count > 1)) {
                                break;
                            }
                            // Last helper removed: release the connection point and clear both
                            // fields.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a UserAuthorizationRequestReceived handler through a dedicated sink helper, advised
        /// on the shared connection point.
        /// </summary>
        public void add_UserAuthorizationRequestReceived(_ISkypeEvents_UserAuthorizationRequestReceivedEventHandler handler) {
            _ISkypeEvents_SinkHelper sinkHelper;
            int cookie;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_ConnectionPoint == null)) {
                    // Lazily sets up the connection point and list.
                    Init();
                }
                sinkHelper = new _ISkypeEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored in the UserAuthorizationRequestReceived slot, which is the slot the
                // matching remove searches.
                sinkHelper.m_UserAuthorizationRequestReceivedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one UserAuthorizationRequestReceived handler and releases the connection point
        /// when no subscription of any event remains.
        /// </summary>
        public void remove_UserAuthorizationRequestReceived(_ISkypeEvents_UserAuthorizationRequestReceivedEventHandler handler) {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            bool wasLocked = false;
            try {
                System.Threading.Monitor.Enter(this, ref wasLocked);
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only a non-null UserAuthorizationRequestReceived delegate equal to
                        // handler selects a helper.
                        if (((sinkHelper.m_UserAuthorizationRequestReceivedDelegate != null) 
                                    && sinkHelper.m_UserAuthorizationRequestReceivedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: count 2 before removal leaves one helper, so the connection
                            // point stays.
                            if ((count > 1)) {
                                break;
                            }
                            // With the list emptied, the connection point is released and both
                            // fields are set to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Keeps the container for later lookups and does no other COM work; the connection point
        /// is found only when the first handler is added.
        /// </summary>
        public _ISkypeEvents_EventProvider(object container) {
            // The cast queries the object for IConnectionPointContainer and throws
            // InvalidCastException if it is not supported, so an unsuitable container fails here
            // rather than at the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize directly and then calls SuppressFinalize on this object.
        /// </summary>
        public void Dispose() {
            Finalize();
            // Comes after the Finalize call, so the garbage collector does not run Finalize a
            // second time for an object that has already been disposed.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 108
