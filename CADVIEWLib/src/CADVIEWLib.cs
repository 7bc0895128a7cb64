/*
 * Connects COM connection-point events from a viewer component to .NET delegates, and declares a
 * COM collection class and enums for that component's API. Each event provider holds the source
 * object as an IConnectionPointContainer and looks up the connection point when the first handler
 * is added. Each add creates a sink, registers it with Advise, stores the returned cookie and the
 * handler in the sink, and keeps the sink in a list. Remove finds the first sink holding an equal
 * handler and unregisters it by its cookie; when that sink was the last one, remove releases the
 * connection point so a later add connects again. Add and remove lock on the provider instance,
 * and a sink forwards a COM call only when its delegate is set.
 */
namespace CADVIEWLib {
    /// <summary>
    /// The object handed to the COM source through Advise; it implements the viewer event
    /// interface, so the source calls its methods directly. FHidden keeps it out of type-library
    /// browsing, and ClassInterfaceType.None exposes only the implemented interface to COM, with no
    /// generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IViewerEvents_SinkHelper : CADVIEWLib._IViewerEvents {
        /// <summary>
        /// Six delegate fields, one per viewer event. A sink made by any add method in
        /// _IViewerEvents_EventProvider sets exactly one of them and leaves the others null, so
        /// each sink forwards only the event it was registered for. The fields are public so the
        /// provider can assign them.
        /// </summary>
        public CADVIEWLib._IViewerEvents_SelectEventHandler m_SelectDelegate;
        
        public CADVIEWLib._IViewerEvents_BGChangedEventHandler m_BGChangedDelegate;
        
        public CADVIEWLib._IViewerEvents_DblClickEventHandler m_DblClickDelegate;
        
        public CADVIEWLib._IViewerEvents_RBClickEventHandler m_RBClickDelegate;
        
        public CADVIEWLib._IViewerEvents_BeforeCommandClickEventHandler m_BeforeCommandClickDelegate;
        
        public CADVIEWLib._IViewerEvents_AfterCommandClickEventHandler m_AfterCommandClickDelegate;
        
        /// <summary>
        /// Holds the value that Advise returned for this sink. The provider passes it back to
        /// Unadvise to disconnect this sink alone. It stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source on a selection. All three arguments are passed by reference
        /// straight into the delegate, so a handler's writes flow back through this method's own
        /// ref parameters.
        /// </summary>
        public void Select(ref CADVIEWLib.ButtonExt button, ref int lScene, ref int lObject) {
            // A sink registered for another event leaves this delegate null, so the call does
            // nothing and no NullReferenceException reaches the COM caller.
            if ((this.m_SelectDelegate != null)) {
                this.m_SelectDelegate(ref button, ref lScene, ref lObject);
            }
        }
        
        /// <summary>
        /// Forwards the color by reference under the same rule: the call does nothing unless this
        /// sink was made by add_BGChanged.
        /// </summary>
        public void BGChanged(ref int color) {
            if ((this.m_BGChangedDelegate != null)) {
                this.m_BGChangedDelegate(ref color);
            }
        }
        
        /// <summary>
        /// Coordinates here are float, unlike the int scene and object numbers of Select. The two
        /// delegate types are not interchangeable.
        /// </summary>
        public void DblClick(ref CADVIEWLib.ButtonExt button, ref float x, ref float y) {
            // Forwards only when this sink came from add_DblClick. The button and both coordinates
            // go to the handler by reference.
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(ref button, ref x, ref y);
            }
        }
        
        /// <summary>
        /// Has the same parameters as DblClick but its own delegate type and field, so a handler
        /// must be added through add_RBClick to receive these calls.
        /// </summary>
        public void RBClick(ref CADVIEWLib.ButtonExt button, ref float x, ref float y) {
            if ((this.m_RBClickDelegate != null)) {
                this.m_RBClickDelegate(ref button, ref x, ref y);
            }
        }
        
        /// <summary>
        /// The command is passed by value, so unlike the mouse events a handler cannot write back
        /// what it receives. The values are the CommandEnum members below.
        /// </summary>
        public void BeforeCommandClick(CADVIEWLib.CommandEnum command) {
            if ((this.m_BeforeCommandClickDelegate != null)) {
                this.m_BeforeCommandClickDelegate(command);
            }
        }
        
        /// <summary>
        /// Uses its own field, separate from BeforeCommandClick, so handlers for the two command
        /// events are registered and removed independently.
        /// </summary>
        public void AfterCommandClick(CADVIEWLib.CommandEnum command) {
            if ((this.m_AfterCommandClickDelegate != null)) {
                this.m_AfterCommandClickDelegate(command);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; here that is the provider's add
        /// methods. The cookie starts at 0 and every delegate starts null; the add method sets one
        /// delegate after Advise returns.
        /// </summary>
        internal _IViewerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SelectDelegate = null;
            this.m_BGChangedDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_RBClickDelegate = null;
            this.m_BeforeCommandClickDelegate = null;
            this.m_AfterCommandClickDelegate = null;
        }
    }
    
    internal sealed partial class _IViewerEvents_EventProvider : CADVIEWLib._IViewerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The COM source object, cast once in the constructor. Init asks it for the viewer event
        /// connection point; nothing else here reads it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per successful add, in insertion order, which is the order remove scans.
        /// It is null before the first add and again after the last sink is removed. It counts
        /// sinks of every viewer event together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means no connection: add methods call Init when they see null, and remove
        /// methods reset it to null after unadvising the last sink. After Init, this field and the
        /// sink list are either both set or both null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface whose GUID is built from the 16
        /// bytes below, then starts an empty sink list. Only the add methods call it, under the
        /// lock, when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        133,
                        33,
                        20,
                        121,
                        20,
                        239,
                        143,
                        69,
                        164,
                        186,
                        3,
                        133,
                        217,
                        99,
                        20,
                        75});
            // FindConnectionPoint takes the GUID by ref and returns the connection point through
            // its out parameter, which is stored in the next step.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new list is correct here because Init runs only while the connection point is
            // null, and remove resets it to null only after the list has been emptied.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Runs lock, Init if needed, new sink, Advise, then stores the cookie and handler and
        /// appends the sink. Adding the same handler twice creates two sinks and two registrations,
        /// so the handler runs twice per event and needs two removes.
        /// </summary>
        public void add_Select(CADVIEWLib._IViewerEvents_SelectEventHandler handler) {
            // lockTaken starts false and Monitor.Enter sets it only on acquiring the lock, so the
            // finally block exits the monitor only if it was entered, even if Enter itself throws.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection is made lazily on the first add, or on the first add after the
                // last remove released it.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CADVIEWLib._IViewerEvents_SinkHelper pSink = new CADVIEWLib._IViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink and returns a cookie. If it throws, the sink never
                // reaches the list, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                // The handler is stored after Advise. An event that arrives in between finds the
                // delegate null and is dropped by the sink's null check.
                pSink.m_SelectDelegate = handler;
                this.m_aEventSinkHelpers.Add(pSink);
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first sink whose Select delegate equals the handler. Delegate equality
        /// compares target and method, so a new delegate made from the same instance method still
        /// matches.
        /// </summary>
        public void remove_Select(CADVIEWLib._IViewerEvents_SelectEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the last removal, so the call then
                // does nothing. It also does nothing when no sink matches.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before RemoveAt, so it shows whether the matched sink was the
                    // only one: a count of 1 means the list is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            CADVIEWLib._IViewerEvents_SinkHelper pSink = ((CADVIEWLib._IViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks registered for other events have a null Select delegate and
                            // fail the first test, so Equals is never called on null.
                            if (((pSink.m_SelectDelegate != null) 
                                        && pSink.m_SelectDelegate.Equals(handler))) {
                                // The sink leaves the list before Unadvise runs. If Unadvise
                                // throws, the list no longer holds the sink, and the finally block
                                // still releases the lock.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                // Example: with three sinks and a match at index 1, count is 3, so
                                // the sink is removed and unadvised and the loop ends with two
                                // sinks and the connection kept. With one sink, execution falls
                                // through to the release below.
                                if ((count > 1)) {
                                    break;
                                }
                                // ReleaseComObject drops the wrapper's reference to the connection
                                // point. Both fields are then nulled, so the next add runs Init
                                // and looks the connection point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only on a non-match, and every match path breaks,
                            // so at most one sink is removed per call.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_Select but stores the handler in m_BGChangedDelegate. All
        /// viewer events share one connection point and one sink list.
        /// </summary>
        public void add_BGChanged(CADVIEWLib._IViewerEvents_BGChangedEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CADVIEWLib._IViewerEvents_SinkHelper pSink = new CADVIEWLib._IViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_BGChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pSink);
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches only on m_BGChangedDelegate. The last-sink test counts sinks of every event
        /// type, so the connection point is released only when no handler of any kind remains.
        /// </summary>
        public void remove_BGChanged(CADVIEWLib._IViewerEvents_BGChangedEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            CADVIEWLib._IViewerEvents_SinkHelper pSink = ((CADVIEWLib._IViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((pSink.m_BGChangedDelegate != null) 
                                        && pSink.m_BGChangedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as the other add methods, with the handler stored in
        /// m_DblClickDelegate. An exception from Init or Advise leaves the list unchanged.
        /// </summary>
        public void add_DblClick(CADVIEWLib._IViewerEvents_DblClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CADVIEWLib._IViewerEvents_SinkHelper pSink = new CADVIEWLib._IViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(pSink);
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example: with one Select sink and one DblClick sink, removing the DblClick handler sees
        /// a count of 2, so only that sink is unadvised and the connection stays for the Select
        /// sink.
        /// </summary>
        public void remove_DblClick(CADVIEWLib._IViewerEvents_DblClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            CADVIEWLib._IViewerEvents_SinkHelper pSink = ((CADVIEWLib._IViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((pSink.m_DblClickDelegate != null) 
                                        && pSink.m_DblClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a sink whose only delegate is m_RBClickDelegate. Each registration gets its own
        /// cookie, so it can be undone independently of the others.
        /// </summary>
        public void add_RBClick(CADVIEWLib._IViewerEvents_RBClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CADVIEWLib._IViewerEvents_SinkHelper pSink = new CADVIEWLib._IViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_RBClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(pSink);
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Scans for an equal m_RBClickDelegate. When the handler was never added, the loop runs to
        /// count and the list and connection point stay as they were.
        /// </summary>
        public void remove_RBClick(CADVIEWLib._IViewerEvents_RBClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            CADVIEWLib._IViewerEvents_SinkHelper pSink = ((CADVIEWLib._IViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((pSink.m_RBClickDelegate != null) 
                                        && pSink.m_RBClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a sink for the before-command event. The handler receives the CommandEnum value by
        /// value.
        /// </summary>
        public void add_BeforeCommandClick(CADVIEWLib._IViewerEvents_BeforeCommandClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CADVIEWLib._IViewerEvents_SinkHelper pSink = new CADVIEWLib._IViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_BeforeCommandClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(pSink);
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one before-command sink. If that was the only sink of any kind, it also releases
        /// the connection point and clears the list.
        /// </summary>
        public void remove_BeforeCommandClick(CADVIEWLib._IViewerEvents_BeforeCommandClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            CADVIEWLib._IViewerEvents_SinkHelper pSink = ((CADVIEWLib._IViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((pSink.m_BeforeCommandClickDelegate != null) 
                                        && pSink.m_BeforeCommandClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a sink for the after-command event. It shares the lock, list and connection point
        /// with every other viewer event.
        /// </summary>
        public void add_AfterCommandClick(CADVIEWLib._IViewerEvents_AfterCommandClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CADVIEWLib._IViewerEvents_SinkHelper pSink = new CADVIEWLib._IViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AfterCommandClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(pSink);
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first after-command sink with an equal handler. Its cookie returns the COM
        /// registration through Unadvise.
        /// </summary>
        public void remove_AfterCommandClick(CADVIEWLib._IViewerEvents_AfterCommandClickEventHandler handler) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            CADVIEWLib._IViewerEvents_SinkHelper pSink = ((CADVIEWLib._IViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((pSink.m_AfterCommandClickDelegate != null) 
                                        && pSink.m_AfterCommandClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                return;
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the container does not support
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _IViewerEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Runs the Finalize cleanup directly, then SuppressFinalize keeps the garbage collector
        /// from running it a second time for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// The sink for object events. It holds only the cookie field and carries the same COM
    /// visibility attributes as the viewer sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IObject3DEvents_SinkHelper : CADVIEWLib._IObject3DEvents {
        
        /// <summary>
        /// Holds the value returned by Advise for this sink; it starts at 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Only this assembly can create the sink; the cookie starts at 0.
        /// </summary>
        internal _IObject3DEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IObject3DEvents_EventProvider : CADVIEWLib._IObject3DEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The object-event source, cast in the constructor. Each field here plays the same role as
        /// its namesake in the viewer provider.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Follows the same lookup as the viewer Init, using this interface's GUID bytes, then
        /// replaces the sink list with an empty one.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        80,
                        141,
                        77,
                        231,
                        167,
                        88,
                        96,
                        68,
                        169,
                        5,
                        91,
                        50,
                        13,
                        105,
                        238,
                        119});
            // The connection point found for the GUID is returned through pCP and stored in the
            // next step.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Casting here makes an unsuitable container fail at construction rather than at first
        /// use.
        /// </summary>
        public _IObject3DEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Same pattern as the other providers: run the cleanup, then suppress finalization.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// The sink for material events. Like the object-event sink, its only state is the cookie.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IMaterialEvents_SinkHelper : CADVIEWLib._IMaterialEvents {
        
        public int m_dwCookie;
        
        /// <summary>
        /// The cookie starts at 0 until an Advise call assigns it.
        /// </summary>
        internal _IMaterialEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IMaterialEvents_EventProvider : CADVIEWLib._IMaterialEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The material-event source, stored once by the constructor and read by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the material event connection point by the GUID formed from these bytes and
        /// starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        27,
                        147,
                        135,
                        59,
                        135,
                        59,
                        70,
                        79,
                        187,
                        177,
                        254,
                        69,
                        0,
                        139,
                        252,
                        194});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list starts empty; the connection point is assigned just before it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Stores the container cast to IConnectionPointContainer and does no COM lookup yet.
        /// </summary>
        public _IMaterialEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Calls Finalize and then SuppressFinalize, so the finalizer does not run again later.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// The sink for clipper collection events, holding only its cookie.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IClippersEvents_SinkHelper : CADVIEWLib._IClippersEvents {
        
        public int m_dwCookie;
        
        internal _IClippersEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IClippersEvents_EventProvider : CADVIEWLib._IClippersEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The clipper collection that acts as the event source; ClippersClass below declares
        /// _IClippersEvents as its source interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the clipper event connection point by the GUID from these bytes and creates an
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        247,
                        174,
                        146,
                        129,
                        163,
                        94,
                        28,
                        65,
                        128,
                        36,
                        228,
                        153,
                        200,
                        139,
                        116,
                        100});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Takes the source object; the cast fails immediately if it lacks
        /// IConnectionPointContainer.
        /// </summary>
        public _IClippersEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Runs cleanup and then stops the garbage collector from finalizing this provider.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// ComImport makes the runtime create and call the COM class with this GUID. The
    /// ComSourceInterfaces string is a null-separated list naming _IClippersEvents as the event
    /// source. FCanCreate marks the class as creatable, and ClassInterfaceType.None adds no class
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.Guid("90AE5B29-F215-41C4-8BF3-56C94FA45A80")]
    [System.Runtime.InteropServices.ComSourceInterfaces("CADVIEWLib._IClippersEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ClippersClass : CADVIEWLib.IClippers, CADVIEWLib.Clippers, CADVIEWLib._IClippersEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum id, and FRestricted hides the method from
        /// scripting clients. The marshaler wraps the returned COM enumerator as an IEnumerator, so
        /// foreach works over the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// extern with InternalCall means the runtime routes the call to the COM object's dispatch
        /// member 1. newVal is passed in as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] int newVal);
        
        /// <summary>
        /// Calls COM dispatch member 2 with lIndex as an input int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// Calls COM dispatch member 4 and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// The sink for lamp events, holding only the cookie from Advise.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ILampEvents_SinkHelper : CADVIEWLib._ILampEvents {
        
        public int m_dwCookie;
        
        internal _ILampEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _ILampEvents_EventProvider : CADVIEWLib._ILampEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The lamp-event source; Init uses it to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the lamp event connection point for the GUID formed from these bytes and starts an
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        229,
                        96,
                        217,
                        18,
                        203,
                        188,
                        26,
                        73,
                        153,
                        184,
                        16,
                        146,
                        73,
                        237,
                        183,
                        191});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Casts and keeps the container, deferring the connection lookup until Init runs.
        /// </summary>
        public _ILampEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Invokes Finalize directly and then suppresses the finalizer.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// The sink for source events, holding only its cookie.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISourcesEvents_SinkHelper : CADVIEWLib._ISourcesEvents {
        
        public int m_dwCookie;
        
        internal _ISourcesEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _ISourcesEvents_EventProvider : CADVIEWLib._ISourcesEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The event source object for source events, stored by the constructor.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for this interface's GUID bytes and creates an empty list for
        /// sinks.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        99,
                        107,
                        105,
                        178,
                        204,
                        86,
                        152,
                        64,
                        185,
                        229,
                        179,
                        246,
                        83,
                        235,
                        133,
                        184});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Casts the container, which fails immediately if it is not a connection point container.
        /// </summary>
        public _ISourcesEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Same dispose pattern as the other providers.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// The sink for scene events, holding only its cookie.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISceneEvents_SinkHelper : CADVIEWLib._ISceneEvents {
        
        public int m_dwCookie;
        
        internal _ISceneEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _ISceneEvents_EventProvider : CADVIEWLib._ISceneEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The scene-event source, read by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the scene event connection point for the GUID formed from these bytes and starts
        /// an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        31,
                        4,
                        44,
                        100,
                        196,
                        43,
                        87,
                        70,
                        164,
                        102,
                        165,
                        147,
                        235,
                        72,
                        248,
                        9});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Stores the source, cast to IConnectionPointContainer.
        /// </summary>
        public _ISceneEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        #region IDisposable Members

        /// <summary>
        /// Runs cleanup and suppresses finalization, the same as every provider in this file.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    
    /// <summary>
    /// The four values run 0 to 3 without gaps. GuidAttribute gives the enum the identity COM uses
    /// for it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4E64EDE9-9B6F-4616-85C1-BFEB8B96412C")]
    public enum AppearanceEnum {
        
        xFlat = 0,
        
        x3D = 1,
        
        xBorder = 2,

        xFrame = 3,
    }
    
    /// <summary>
    /// Values 0 to 4. CommandEnum has rotate commands whose suffixes (C, 0, X, Y, Z) match these
    /// member names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7B844EE2-2D5A-44D9-9B66-8B2B4CF0859C")]
    public enum AxisRotationEnum {
        
        Center = 0,
        
        Point0 = 1,
        
        X = 2,
        
        Y = 3,
        
        Z = 4,
    }
    
    /// <summary>
    /// Select, DblClick and RBClick pass this to handlers by reference. Each value is a distinct
    /// power of two, so values can be combined with OR; for example, LeftButton with Shift is 1 | 4
    /// = 5.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B5D0E786-4618-46A5-B34D-A5F23BC3AAE1")]
    public enum ButtonExt {
        
        LeftButton = 1,
        
        RightButton = 2,
        
        /// <summary>
        /// Shift (4) and Control (8) sit between the mouse button values, so testing a modifier
        /// needs a bit mask, not an equality check.
        /// </summary>
        Shift = 4,
        
        Control = 8,
        
        /// <summary>
        /// MiddleButton is 16, the highest bit here, even though it is a mouse button like the
        /// first two values.
        /// </summary>
        MiddleButton = 16,
    }
    
    /// <summary>
    /// The 34 values run from 0 to 33 without gaps. They reach handlers by value through
    /// BeforeCommandClick and AfterCommandClick.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("510796E2-538A-478C-97B1-AA2FC86481C2")]
    public enum CommandEnum {
        
        ecFileOpen = 0,

        ecPageSetup = 1,

        ecPrint = 2,

        ecPrintPreview = 3,

        ecExit = 4,

        ecCopy = 5,

        ecZoomAll = 6,

        ecZoom = 7,

        ecRotate_C = 8,

        ecRotate_0 = 9,

        ecRotate_X = 10,

        ecRotate_Y = 11,

        ecRotate_Z = 12,

        ecMove = 13,

        ecSelect = 14,

        ecViewBkColor = 15,

        ecSolid = 16,

        ecWire = 17,

        ecProjection_Front = 18,

        ecProjection_Back = 19,

        ecProjection_Top = 20,

        ecProjection_Bottom = 21,

        ecProjection_Left = 22,

        ecProjection_Right = 23,

        /// <summary>
        /// The eight isometric values pair the numbers 30 and 45 with the four suffixes SW, SE, NE
        /// and NW, filling 24 through 31.
        /// </summary>
        ecProjection_Isometric_30_SW = 24,

        ecProjection_Isometric_30_SE = 25,

        ecProjection_Isometric_30_NE = 26,

        ecProjection_Isometric_30_NW = 27,

        ecProjection_Isometric_45_SW = 28,

        ecProjection_Isometric_45_SE = 29,

        ecProjection_Isometric_45_NE = 30,

        ecProjection_Isometric_45_NW = 31,

        ecProjection_Default = 32,

        ecAbout = 33,
    }
    
    /// <summary>
    /// Thirteen values run from 0 to 12. Only edfInternal has the value 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2ABAB3D7-C024-441A-B887-A3FDD4B187A1")]
    public enum DataFormatEnum {
        
        edfInternal = 0,
        
        edfDXF = 1,
        
        edfSTEP_C2 = 2,
        
        edfSTEP_C5 = 3,
        
        edfSTEP_C6 = 4,
        
        edfIFC_Faceted = 5,
        
        edfIFC_FacetedVoids = 6,
        
        edfBMP = 7,
        
        edfWMF = 8,
        
        edfDWG = 9,
        
        edfMEP = 10,
        
        edfADSK = 11,
        
        edfX3D = 12,
    }
    
    /// <summary>
    /// Three values run from 0 to 2. The names of edt2D and edt3D differ from edtMEP, which matches
    /// the name of edfMEP in DataFormatEnum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("48CD4B51-9789-4361-8E0E-93673DE33425")]
    public enum DataTypeEnum {

        edt2D = 0,

        edt3D = 1,

        edtMEP = 2,
    }
}
