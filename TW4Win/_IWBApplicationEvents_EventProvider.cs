/*
 * Exposes the events a COM object raises through a connection point as C# events whose add and
 * remove accessors do the COM wiring. The constructor stores the object's
 * IConnectionPointContainer, and the first add calls Init, which finds one connection point by a
 * fixed interface ID and creates the shared helper list. Each add advises a new sink helper that
 * holds the handler and its cookie. Each remove unadvises and drops the first matching helper, and
 * removing the only remaining helper releases the connection point, so the next add reconnects.
 * Every accessor and Finalize lock on the instance, and Dispose unadvises whatever remains.
 */
namespace TW4Win {
    internal sealed partial class _IWBApplicationEvents_EventProvider : global::TW4Win._IWBApplicationEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init. Every connection-point lookup goes
        /// through it, so it must be non-null before the first handler is added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per subscription, for every event of this class, in the order the
        /// subscriptions were added. It is null until the first add runs Init, and it is set back
        /// to null when the last helper is removed, which is why every remove checks it first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means not connected, and each add accessor tests it to decide whether Init
        /// must run. It stays non-null while at least one helper is advised, and the remove that
        /// takes out the last helper releases and clears it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for one fixed event interface on the container and starts
        /// an empty helper list. Callers run it only while holding the lock and only when
        /// m_ConnectionPoint is null, so it never replaces a live connection point or list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpIID;
            // The interface ID is rebuilt from literal bytes on each Init. The values never
            // change, so every call asks the container for the same connection point.
            byte[] tmpIIDBytes = new byte[16];
            tmpIIDBytes[0] = 193;
            tmpIIDBytes[1] = 141;
            tmpIIDBytes[2] = 84;
            tmpIIDBytes[3] = 85;
            tmpIIDBytes[4] = 134;
            tmpIIDBytes[5] = 240;
            tmpIIDBytes[6] = 212;
            tmpIIDBytes[7] = 17;
            tmpIIDBytes[8] = 129;
            tmpIIDBytes[9] = 79;
            tmpIIDBytes[10] = 0;
            tmpIIDBytes[11] = 192;
            tmpIIDBytes[12] = 79;
            tmpIIDBytes[13] = 48;
            tmpIIDBytes[14] = 18;
            tmpIIDBytes[15] = 155;
            // Guid(byte[]) needs exactly 16 bytes. It reads the first four bytes and the next two
            // pairs as little-endian numbers, and the last eight bytes in the given order.
            tmpIID = new System.Guid(tmpIIDBytes);
            // The IID is passed by reference and the connection point comes back through the out
            // argument. A failing HRESULT from the container surfaces as an exception, so the
            // fields below stay unassigned and the calling add ends through its finally.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // The list is created right after the connection point is stored, so both fields come
            // from the same Init. The list starts empty for the add that called Init.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribing advises a new sink helper whose m_OnAfterExportFrequentSegmentsDelegate
        /// holds the handler. Unsubscribing unadvises the first helper whose same field equals the
        /// handler. Each event below repeats this accessor pattern and differs only in which helper
        /// field it reads and writes.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterExportFrequentSegmentsEventHandler OnAfterExportFrequentSegments {
            add {
                // Locks on the instance, so this add, every other accessor and Finalize never
                // change the fields or the list at the same time. The matching Exit is in the
                // finally, so the lock is released even when Init or Advise throws.
                System.Threading.Monitor.Enter(this);
                try {
                    // Null here means either that no handler was ever added or that the last one
                    // was removed, which released the connection point. In both cases Init
                    // connects again before anything is advised.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A new helper is made for each subscription. Adding three handlers, to this
                    // event or to any others, gives three helpers, three Advise calls and three
                    // cookies, and the source calls every advised helper.
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Advise registers the helper as a sink and returns a cookie that identifies
                    // this registration. If Advise throws, the helper never gets the handler and
                    // is never added to the list.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    // Unadvise accepts only the cookie, so the cookie must stay with the helper
                    // for remove and Finalize to use.
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // Only this event's field is set on the helper and its fields for the other
                    // events stay unset. This is how remove tells helpers of different events
                    // apart in the shared list.
                    tmpSinkHelper.m_OnAfterExportFrequentSegmentsDelegate = value;
                    // The helper is added only after Advise succeeded, so the list holds only
                    // helpers that are registered with the connection point.
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one subscription: the first helper, in add order, whose handler for
            // this event equals value. A handler added twice needs two removes, and removing a
            // handler that was never added changes nothing.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null when nothing was ever added or after the last helper was
                    // removed. In that case remove does nothing and, unlike add, does not call
                    // Init.
                    if ((this.m_aEventSinkHelpers != null)) {
                        // The count covers helpers of every event, not just this one, and it is
                        // read once. The loop works with this cached count only because it stops
                        // right after the single RemoveAt.
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Three tests must pass: this helper holds a handler for this event,
                            // that handler equals value by Delegate.Equals (same target and
                            // method), and value itself is not null. So removing null never
                            // matches anything.
                            if ((((tmpSinkHelper.m_OnAfterExportFrequentSegmentsDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterExportFrequentSegmentsDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                // RemoveAt shifts the later entries down by one. Breaking right
                                // after it keeps the loop from using the cached count or a shifted
                                // index.
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // Unadvise with the stored cookie tells the connection point to
                                // stop calling this helper.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCount was read before RemoveAt, so a value above one means
                                // other helpers, for this event or any other, are still advised
                                // and the connection point must stay open.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Reached only when the removed helper was the only one in the
                                    // list. ReleaseComObject drops the runtime callable wrapper's
                                    // reference to the connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Clearing both fields puts the instance back in its starting
                                    // state. The next add sees a null connection point and runs
                                    // Init, and any remove before then sees a null list and does
                                    // nothing.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Handlers are wired through each helper's m_OnAfterExportUnknownSegmentsDelegate field.
        /// This event shares the single connection point and helper list with every other event
        /// here.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterExportUnknownSegmentsEventHandler OnAfterExportUnknownSegments {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Each registration gets its own cookie, even when the same handler is added
                    // twice. The two helpers are then unadvised independently by two separate
                    // removes.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterExportUnknownSegmentsDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // A helper advised for a different event has this field unset, so the
                            // first test skips it. Removing a handler here therefore cannot take
                            // out another event's subscription, even if the same delegate was
                            // added there too.
                            if ((((tmpSinkHelper.m_OnAfterExportUnknownSegmentsDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterExportUnknownSegmentsDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Worked case: OnBatchError and this event each have one handler,
                                // so tmpCount is 2. Removing this handler breaks here and leaves
                                // the other one advised on the connection point, which stays open.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBatchError subscriptions live in m_OnBatchErrorDelegate, each on its own helper. Add
        /// and remove follow the same lock, connect, advise and unadvise steps as the accessors
        /// above.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBatchErrorEventHandler OnBatchError {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // This is also how the provider reconnects after everything has been
                    // unsubscribed. The last remove cleared m_ConnectionPoint, so Init looks the
                    // connection point up again from the stored container.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBatchErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A remove called before any add finds the list still null, because only Init
                    // creates it, so the call returns without touching COM.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnBatchErrorDelegate != null) 
                                        && (tmpSinkHelper.m_OnBatchErrorDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Continuing the worked case: once the other handler is gone,
                                    // removing the last OnBatchError handler sees tmpCount 1. The
                                    // connection point is released here instead of being left open
                                    // with no sinks.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Each OnBatchCancelledByUser handler is held in m_OnBatchCancelledByUserDelegate of its
        /// own helper.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBatchCancelledByUserEventHandler OnBatchCancelledByUser {
            add {
                // The lock object is the provider itself, the same one Finalize takes, so cleanup
                // cannot run while a subscription is only partly added.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // This is assigned after Advise returns. A null value is stored as it is,
                    // which leaves an advised helper with no handler, and no remove can match it
                    // because remove rejects null.
                    tmpSinkHelper.m_OnBatchCancelledByUserDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // For a multicast handler, Delegate.Equals compares the whole
                            // invocation list. value must be the same combination that was added,
                            // not just one of its parts.
                            if ((((tmpSinkHelper.m_OnBatchCancelledByUserDelegate != null) 
                                        && (tmpSinkHelper.m_OnBatchCancelledByUserDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeOpenTranslationMemory subscriptions go through
        /// m_OnBeforeOpenTranslationMemoryDelegate, one helper per add.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeOpenTranslationMemoryEventHandler OnBeforeOpenTranslationMemory {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The helper is advised on the shared connection point, so it is registered
                    // for the whole event interface. The single field set below is what ties it to
                    // this event.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeOpenTranslationMemoryDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Reaching this check with a null list means the provider is disconnected, and
                    // a remove cannot change that.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnBeforeOpenTranslationMemoryDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeOpenTranslationMemoryDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Once this line runs the list is gone. A remove that arrives
                                    // before the next add exits at the null check and never reads
                                    // the released connection point.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The handler for OnAfterOpenTranslationMemory is kept in each helper's
        /// m_OnAfterOpenTranslationMemoryDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterOpenTranslationMemoryEventHandler OnAfterOpenTranslationMemory {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The helper is registered before the handler is attached. If this call fails,
                    // the exception leaves the add and the list is unchanged.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterOpenTranslationMemoryDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // The count can include helpers whose field for this event is unset. Those
                        // helpers fail the first test and are passed over.
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnAfterOpenTranslationMemoryDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterOpenTranslationMemoryDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Worked case: the list holds only helpers of this event, two with
                                // different handlers. Removing the first one sees tmpCount 2,
                                // breaks here and keeps the second advised.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeCloseTranslationMemory keeps its handlers in
        /// m_OnBeforeCloseTranslationMemoryDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeCloseTranslationMemoryEventHandler OnBeforeCloseTranslationMemory {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeCloseTranslationMemoryDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    // Exit runs in the finally whatever happened in the try. An exception from
                    // Init or Advise still leaves the lock free for the next accessor.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnBeforeCloseTranslationMemoryDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeCloseTranslationMemoryDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                // Only the matched entry leaves the list. Helpers for other
                                // events, and later duplicates of this handler, stay in the same
                                // order, each shifted down by one position.
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // The release call above runs before this reference is
                                    // dropped, so the wrapper's reference is released while it can
                                    // still be reached.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterCloseTranslationMemory handlers go in m_OnAfterCloseTranslationMemoryDelegate on
        /// their helpers.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterCloseTranslationMemoryEventHandler OnAfterCloseTranslationMemory {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Init assigns both fields and the last remove clears both. Testing the
                    // connection point alone is therefore enough to decide whether Init has to
                    // run.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterCloseTranslationMemoryDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnAfterCloseTranslationMemoryDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterCloseTranslationMemoryDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    // Whichever branch runs, each call removes only one helper, so
                                    // the loop never continues past a RemoveAt.
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Handlers for OnBeforeCreateTranslationMemory are stored in
        /// m_OnBeforeCreateTranslationMemoryDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeCreateTranslationMemoryEventHandler OnBeforeCreateTranslationMemory {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The cookie from this call belongs to this helper's registration only.
                    // Nothing else in the class creates or changes it.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeCreateTranslationMemoryDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Remove never looks up or creates a connection. An instance with no list has
                    // nothing to unadvise.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnBeforeCreateTranslationMemoryDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeCreateTranslationMemoryDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Worked case: the list holds five helpers and one of them holds
                                // this handler. tmpCount is 5, so after Unadvise the loop breaks
                                // here and the other four stay advised.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterCreateTranslationMemory subscriptions keep their handler in
        /// m_OnAfterCreateTranslationMemoryDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterCreateTranslationMemoryEventHandler OnAfterCreateTranslationMemory {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    // Advise overwrites this through the out argument. The starting zero is never
                    // stored on a helper, because Advise either assigns the cookie or throws.
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterCreateTranslationMemoryDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // The order of the tests matters: the helper's field is checked for
                            // null first, so Equals is never called on a null reference.
                            if ((((tmpSinkHelper.m_OnAfterCreateTranslationMemoryDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterCreateTranslationMemoryDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Releasing here, once the list is empty, means the provider
                                    // keeps no connection point reference while no handler of any
                                    // event is subscribed.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The helpers' m_OnBeforeChangeCurrentTranslationUnitDelegate holds the
        /// OnBeforeChangeCurrentTranslationUnit handlers.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeChangeCurrentTranslationUnitEventHandler OnBeforeChangeCurrentTranslationUnit {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeChangeCurrentTranslationUnitDelegate = value;
                    // Keeping the helper in the list is what lets remove find its cookie later and
                    // lets Finalize unadvise it.
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            // ArrayList stores entries as object, so each one is cast back. Only
                            // helpers are ever added, so the cast succeeds for every entry.
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnBeforeChangeCurrentTranslationUnitDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeChangeCurrentTranslationUnitDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // A count of exactly one means the list held only this helper
                                // before RemoveAt. The list is now empty, so the else branch
                                // disconnects.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// m_OnAfterChangeCurrentTranslationUnitDelegate holds the handler for
        /// OnAfterChangeCurrentTranslationUnit.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterChangeCurrentTranslationUnitEventHandler OnAfterChangeCurrentTranslationUnit {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Init runs inside the lock. Two threads adding their first handlers at the
                    // same moment cannot both find a null connection point and look it up twice.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterChangeCurrentTranslationUnitDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnAfterChangeCurrentTranslationUnitDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterChangeCurrentTranslationUnitDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // Unadvise runs after RemoveAt. The helper's cookie can still be
                                // read from the local variable after the entry has left the list.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Finalize also skips this instance from now on, because it
                                    // first checks the connection point, which the line above
                                    // clears.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeChangeCurrentTerm uses m_OnBeforeChangeCurrentTermDelegate on its helpers.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeChangeCurrentTermEventHandler OnBeforeChangeCurrentTerm {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Each helper is advised once and never advised again. Subscribing again
                    // creates another helper instead of reusing one.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeChangeCurrentTermDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // value is compared with the stored delegate, not with the helper.
                            // Whether a remove succeeds depends only on the delegate given to
                            // remove being equal to the one given to add.
                            if ((((tmpSinkHelper.m_OnBeforeChangeCurrentTermDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeChangeCurrentTermDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Reached when the list had one entry before this remove. The
                                    // connection point obtained by Init is released, and nothing
                                    // further is unadvised because the list is now empty.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// m_OnAfterChangeCurrentTermDelegate is the helper field behind OnAfterChangeCurrentTerm.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterChangeCurrentTermEventHandler OnAfterChangeCurrentTerm {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // Each helper carries one handler for one event, so one helper answers one
                    // subscription.
                    tmpSinkHelper.m_OnAfterChangeCurrentTermDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // The count is read once before the loop. The list does not change inside
                        // the loop until the matching entry is removed, and the loop ends right
                        // after that.
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnAfterChangeCurrentTermDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterChangeCurrentTermDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // The connection point is cleared in the same locked block
                                    // that released it, so no other accessor can see the released
                                    // reference.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeChangeCurrentPlaceable handlers are stored in
        /// m_OnBeforeChangeCurrentPlaceableDelegate, one helper per add.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeChangeCurrentPlaceableEventHandler OnBeforeChangeCurrentPlaceable {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Runs only for the add that finds the provider disconnected. Every later add
                    // reuses the connection point that Init stored, until the last remove clears
                    // it.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeChangeCurrentPlaceableDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Worked case: the list holds X for this event, then Y for another
                            // event, then Z for this event with the same handler as X. Removing
                            // that handler matches index 0 and takes out X, and Z moves to index
                            // 1.
                            if ((((tmpSinkHelper.m_OnBeforeChangeCurrentPlaceableDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeChangeCurrentPlaceableDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Reached only when this helper was the sole entry, whatever
                                    // event it served. The provider then holds no COM references
                                    // until the next add.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterChangeCurrentPlaceable stores each handler in
        /// m_OnAfterChangeCurrentPlaceableDelegate of a new helper.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterChangeCurrentPlaceableEventHandler OnAfterChangeCurrentPlaceable {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The shared connection point receives one more sink each time this line runs.
                    // Five adds here give five registrations, each with its own cookie.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterChangeCurrentPlaceableDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Reading the list is guarded because the last remove of any event sets it to
                    // null.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnAfterChangeCurrentPlaceableDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterChangeCurrentPlaceableDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Helpers of other events keep the connection open. The last
                                // OnAfterChangeCurrentPlaceable handler can go while helpers of
                                // other events still use it.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeExport handlers are kept in m_OnBeforeExportDelegate, and removal looks only at
        /// that field.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeExportEventHandler OnBeforeExport {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // After every handler has been removed, the next add here reconnects through
                    // Init and gets a fresh list before advising.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeExportDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Matching stops at the first equal handler, so an earlier helper
                            // always wins over a later duplicate.
                            if ((((tmpSinkHelper.m_OnBeforeExportDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeExportDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // The provider is disconnected after this, but it is not
                                    // disposed, and a later add connects again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnProgressExport subscriptions put the handler in m_OnProgressExportDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnProgressExportEventHandler OnProgressExport {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // Worked case: the same handler is added here three times, so three helpers
                    // each hold it in this field. It takes three removes to unadvise them all.
                    tmpSinkHelper.m_OnProgressExportDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnProgressExportDelegate != null) 
                                        && (tmpSinkHelper.m_OnProgressExportDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Continuing the worked case with no other subscriptions: the
                                // first two removes see tmpCount 3 and then 2 and keep the
                                // connection. The third sees 1 and releases it.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterExport handlers go in m_OnAfterExportDelegate of their own helpers.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterExportEventHandler OnAfterExport {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // The add accessors differ only in the helper field they set, so whichever
                    // event is subscribed first triggers Init for all of them.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterExportDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Equality is tested with Delegate.Equals, not by reference. A
                            // matching delegate object need not be the very instance that was
                            // added.
                            if ((((tmpSinkHelper.m_OnAfterExportDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterExportDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // Once this returns, the connection point no longer calls the
                                // removed helper, while the other registrations and their cookies
                                // stay valid.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeImport handlers are stored in m_OnBeforeImportDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeImportEventHandler OnBeforeImport {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // If the connection point rejects the sink, the exception leaves the add
                    // before the helper joins the list, so there is nothing to clean up for it.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeImportDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // A helper carries exactly one event's handler, so at most one of
                            // these field tests can succeed for any helper.
                            if ((((tmpSinkHelper.m_OnBeforeImportDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeImportDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Example: one OnBeforeImport handler is the only
                                    // subscription. tmpCount is 1, so its removal releases the
                                    // connection point and empties the provider.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnProgressImport handlers are kept in m_OnProgressImportDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnProgressImportEventHandler OnProgressImport {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // The handler is stored only on this helper, so each subscription has a helper
                    // and cookie of its own.
                    tmpSinkHelper.m_OnProgressImportDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // This count spans every event, so it says nothing about how many
                        // OnProgressImport handlers exist.
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnProgressImportDelegate != null) 
                                        && (tmpSinkHelper.m_OnProgressImportDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Above one, the connection point stays, because other
                                // registrations still depend on it.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterImport handlers are stored in m_OnAfterImportDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterImportEventHandler OnAfterImport {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // The field for this event is now set, which makes the helper visible to
                    // OnAfterImport removes and invisible to removes of every other event.
                    tmpSinkHelper.m_OnAfterImportDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // A delegate added to another event but passed to this remove fails
                            // the first test on that helper, so it stays advised.
                            if ((((tmpSinkHelper.m_OnAfterImportDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterImportDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // The list is discarded instead of emptied, so the null test
                                    // at the top of every remove is what guards against using it.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeReorganise keeps its handlers in m_OnBeforeReorganiseDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeReorganiseEventHandler OnBeforeReorganise {
            add {
                // Add and remove both hold this lock for their whole body, so an add cannot slip
                // in between a remove's RemoveAt and its release of the connection point.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeReorganiseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // No match means the loop ends with the list and connection untouched,
                            // as happens for a handler that was never added or has already been
                            // removed.
                            if ((((tmpSinkHelper.m_OnBeforeReorganiseDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeReorganiseDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // The connection point is released after its last Unadvise, so
                                    // no registration made through it is left active.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnProgressReorganise handlers are held in m_OnProgressReorganiseDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnProgressReorganiseEventHandler OnProgressReorganise {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The connection point here is the one Init found. Every event of this class
                    // registers on it, never on a separate one per event.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnProgressReorganiseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // The value != null test comes last, but a null value already fails
                            // Equals against a non-null field, so the combined test rejects null
                            // either way.
                            if ((((tmpSinkHelper.m_OnProgressReorganiseDelegate != null) 
                                        && (tmpSinkHelper.m_OnProgressReorganiseDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // With both fields null the instance matches one that was just
                                    // constructed, except that the container is still held for the
                                    // next Init.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterReorganise handlers are stored in m_OnAfterReorganiseDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterReorganiseEventHandler OnAfterReorganise {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // The delegate is stored as given and is not combined with earlier handlers,
                    // which stay on their own helpers.
                    tmpSinkHelper.m_OnAfterReorganiseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Worked case: handlers A and B are each added to this event once.
                            // Removing B skips A's helper because A does not equal B, then removes
                            // B's helper.
                            if ((((tmpSinkHelper.m_OnAfterReorganiseDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterReorganiseDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Clearing the reference means the next add cannot advise on
                                    // the released wrapper and must obtain a new one through Init.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeAnalyse handlers are stored in m_OnBeforeAnalyseDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeAnalyseEventHandler OnBeforeAnalyse {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The returned cookie is kept on this helper, so there is a one-to-one link
                    // between helpers and cookies.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeAnalyseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null only when disconnected, so an unsubscribe issued after
                    // everything was removed ends here.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnBeforeAnalyseDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeAnalyseDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // A value above one means the list is still non-empty after
                                // RemoveAt, and later adds keep appending to it.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeTranslate handlers are stored in m_OnBeforeTranslateDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeTranslateEventHandler OnBeforeTranslate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // This is the only field set on the helper for this subscription, so the
                    // remove for this event is the only one that can find it.
                    tmpSinkHelper.m_OnBeforeTranslateDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // The helper's field is tested with Equals against value, so removal
                            // is by value equality and not by position in the list.
                            if ((((tmpSinkHelper.m_OnBeforeTranslateDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeTranslateDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // The else branch runs only for the last helper, so the
                                    // connection point is released exactly once per connection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeCleanup handlers are kept in m_OnBeforeCleanupDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeCleanupEventHandler OnBeforeCleanup {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Each add checks this under the lock, so the first OnBeforeCleanup handler
                    // may connect the provider or may join a connection that another event's add
                    // opened.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnBeforeCleanupDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Helpers from adds to other events share the list. This test is what
                            // keeps the search limited to OnBeforeCleanup subscriptions.
                            if ((((tmpSinkHelper.m_OnBeforeCleanupDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeCleanupDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // A later add creates a new list through Init. Entries of the
                                    // old list are not carried over, and none remained anyway.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeProcessFile handlers are stored in m_OnBeforeProcessFileDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeProcessFileEventHandler OnBeforeProcessFile {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // After this assignment and the Add below, the subscription is complete: the
                    // helper is registered, holds its cookie and its handler, and is listed.
                    tmpSinkHelper.m_OnBeforeProcessFileDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Only this event's field is consulted. A helper advised for
                            // OnAfterProcessFile with the same handler is not a match here.
                            if ((((tmpSinkHelper.m_OnBeforeProcessFileDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeProcessFileDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // The release happens inside the lock, so no add can advise on
                                    // the connection point while it is being released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterProcessFile handlers are stored in m_OnAfterProcessFileDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterProcessFileEventHandler OnAfterProcessFile {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // A handler added to both this event and OnBeforeProcessFile gets two helpers,
                    // one per event, each removed only by its own event's remove.
                    tmpSinkHelper.m_OnAfterProcessFileDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Each candidate helper is checked at most once, and the loop stops at
                            // the first hit or after tmpCount entries.
                            if ((((tmpSinkHelper.m_OnAfterProcessFileDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterProcessFileDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Reaching here means this handler was the only subscription
                                    // of any event. The provider gives up its COM reference and
                                    // stays idle until the next add.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnProgressProcessFile handlers are kept in m_OnProgressProcessFileDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnProgressProcessFileEventHandler OnProgressProcessFile {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // Worked case: two distinct handlers added here give two helpers, and the list
                    // grows by two regardless of how many helpers it already had.
                    tmpSinkHelper.m_OnProgressProcessFileDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnProgressProcessFileDelegate != null) 
                                        && (tmpSinkHelper.m_OnProgressProcessFileDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Both fields are nulled together so that the rule used by
                                    // add, a null connection point means Init must run, keeps
                                    // holding.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterAnalyse handlers are stored in m_OnAfterAnalyseDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterAnalyseEventHandler OnAfterAnalyse {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The registration happens under the lock, so the helper list and the set of
                    // advised sinks change together from the point of view of other accessors.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterAnalyseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // A handler that was already removed no longer has a helper, so a
                            // second remove of it finds no match and returns quietly.
                            if ((((tmpSinkHelper.m_OnAfterAnalyseDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterAnalyseDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Example: the list holds one OnAfterAnalyse helper and
                                    // nothing else. Its removal reaches here with tmpCount 1 and
                                    // disconnects the provider.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterTranslate handlers are stored in m_OnAfterTranslateDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterTranslateEventHandler OnAfterTranslate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The Advise call needs a connection point, so the Init step just above must
                    // have stored one before this line runs.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterTranslateDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if ((((tmpSinkHelper.m_OnAfterTranslateDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterTranslateDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // The cookie passed here was saved on this same helper at add
                                // time, so the registration made for this subscription is the one
                                // removed.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterCleanup handlers are stored in m_OnAfterCleanupDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterCleanupEventHandler OnAfterCleanup {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // Handlers are attached one per helper, so the order of helpers in the list
                    // follows the order of adds across all events.
                    tmpSinkHelper.m_OnAfterCleanupDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // The order of helpers decides which duplicate is removed, and with
                            // equal handlers the earliest added goes first.
                            if ((((tmpSinkHelper.m_OnAfterCleanupDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterCleanupDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // This release matches the lookup Init made, because no other
                                    // path obtains or releases the connection point except
                                    // Finalize.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBeforeQuit handlers are stored in m_OnBeforeQuitDelegate.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnBeforeQuitEventHandler OnBeforeQuit {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // As with every other event, only this one helper field is written, and the
                    // helper's other event fields are left unset.
                    tmpSinkHelper.m_OnBeforeQuitDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // A remove with a handler that matches only a helper of another event
                            // leaves the list and every registration as they were.
                            if ((((tmpSinkHelper.m_OnBeforeQuitDelegate != null) 
                                        && (tmpSinkHelper.m_OnBeforeQuitDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // Worked case: OnBeforeQuit holds the last remaining
                                    // subscription. tmpCount is 1, so removing it releases the
                                    // connection point and nulls both fields.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAfterCreateProjectTM handlers are stored in m_OnAfterCreateProjectTMDelegate,
        /// following the same steps as every event above.
        /// </summary>
        public event global::TW4Win._IWBApplicationEvents_OnAfterCreateProjectTMEventHandler OnAfterCreateProjectTM {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = new global::TW4Win._IWBApplicationEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Whichever event is subscribed, the helper is advised on the same connection
                    // point, so this line adds one more sink to that shared point.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnAfterCreateProjectTMDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIndex = 0;
                        for (
                        ; (tmpIndex < tmpCount); 
                        tmpIndex = (tmpIndex + 1)) {
                            global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // The match follows the same three tests as the other removes, applied
                            // to the OnAfterCreateProjectTM field.
                            if ((((tmpSinkHelper.m_OnAfterCreateProjectTMDelegate != null) 
                                        && (tmpSinkHelper.m_OnAfterCreateProjectTMDelegate.Equals(value) == true)) 
                                        && (value != null))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                else {
                                    // The last helper of any event, including this one, triggers
                                    // the release. The provider reconnects through Init on the
                                    // next add.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores the COM object as the connection point container. No connection point is looked
        /// up and nothing is advised until the first handler is added.
        /// </summary>
        public _IWBApplicationEvents_EventProvider(object container) {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer, so an unsuitable container fails here and not at the
            // first subscription.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every remaining helper and releases the connection point through Finalize,
        /// then calls GC.SuppressFinalize on the instance.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Unadvises every helper by its cookie and releases the connection point, under the same
        /// lock as the accessors. Nothing is done when no connection point is held. A failure here
        /// is swallowed, because this only cleans up.
        /// </summary>
        private void Finalize() {
            // Takes the same instance lock as the accessors, so no add or remove changes the list
            // while it is being walked.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means nothing is advised, either because no handler was
                // ever added or because the last remove already released it.
                if ((this.m_ConnectionPoint != null)) {
                    // The list is non-null here because Init creates it together with the
                    // connection point, and the last remove clears both together.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); 
                    tmpIndex = (tmpIndex + 1)) {
                        global::TW4Win._IWBApplicationEvents_SinkHelper tmpSinkHelper = ((global::TW4Win._IWBApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Every helper is unadvised, whatever event it serves, using the cookie
                        // saved when it was added.
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // The connection point is released after all helpers have been unadvised, so
                    // no registration remains on it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
