/*
 * Bridges COM connection-point events from key pad, joystick and jog dial sources into .NET
 * delegates. Each sink helper implements a COM event interface and forwards every callback to its
 * matching delegate field, silently dropping callbacks whose field is null. Each event provider
 * wraps a connection-point container. On the first handler add it looks up the connection point,
 * and for every added handler it creates a fresh sink, calls Advise and stores the returned cookie
 * on that sink so a later remove can Unadvise it. Removing the last sink releases the connection
 * point and resets the provider so the next add starts over through Init, and all add and remove
 * work runs under a lock on the provider.
 */
namespace BriraDex {
    /// <summary>
    /// ClassInterfaceType.None gives COM no class interface for this type, so the event source
    /// reaches the sink only through the event interface it implements, and FHidden hides the type
    /// from type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAxisKeyPadEvents_SinkHelper : _IAxisKeyPadEvents {
        /// <summary>
        /// Every add accessor in the key pad provider sets exactly one of these four fields on a
        /// new sink, so each sink forwards one kind of event and the other fields stay null from
        /// the constructor.
        /// </summary>
        public _IAxisKeyPadEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisKeyPadEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        public _IAxisKeyPadEvents_KeyPadAvailableEventHandler m_KeyPadAvailableDelegate;
        public _IAxisKeyPadEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Identifies this sink's connection. It is 0 until the provider copies in the value
        /// returned by Advise, and the provider's remove passes it back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A connection point calls every method of the interface on each advised sink, so a sink
        /// created for ButtonUp also receives ButtonDown calls and drops them here because this
        /// field is null.
        /// </summary>
        public void ButtonDown(int device, int button) {
            if (m_ButtonDownDelegate != null) {
                m_ButtonDownDelegate(device, button);
            }
        }
        public void ButtonUp(int device, int button) {
            if (m_ButtonUpDelegate != null) {
                m_ButtonUpDelegate(device, button);
            }
        }
        public void KeyPadAvailable(int device) {
            if (m_KeyPadAvailableDelegate != null) {
                m_KeyPadAvailableDelegate(device);
            }
        }
        /// <summary>
        /// The device id, error code and description pass through unchanged, and description may be
        /// whatever string the source sends, including null.
        /// </summary>
        public void Error(int device, int errorCode, string description) {
            if (m_ErrorDelegate != null) {
                m_ErrorDelegate(device, errorCode, description);
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks. The explicit assignments restate the
        /// field defaults: cookie 0 and no delegates.
        /// </summary>
        internal _IAxisKeyPadEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ButtonDownDelegate = null;
            m_ButtonUpDelegate = null;
            m_KeyPadAvailableDelegate = null;
            m_ErrorDelegate = null;
        }
    }
    internal sealed partial class _IAxisKeyPadEvents_EventProvider : _IAxisKeyPadEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, in add order. It is null before the first add and
        /// again after the last remove, and remove treats null as having nothing to detach.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Each add checks this field to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from an add accessor while the lock is held. Init asks the container for the
        /// connection point of the event interface named by the GUID, then starts an empty sink
        /// list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid("788CB7CD-02F7-4414-9DB8-FC2904F30592");
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add creates a new sink even when the same handler is already attached. Adding one
        /// handler twice therefore makes two advised sinks, and the handler runs twice per event.
        /// </summary>
        public event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown {
            add {
                // Locking the provider keeps the list, the connection point and the
                // Advise/Unadvise calls consistent when handlers are added and removed from
                // several threads.
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisKeyPadEvents_SinkHelper sink = new _IAxisKeyPadEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is stored. A callback that arrives in
                    // between sees a null field and is dropped by the sink's null check.
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_ButtonDownDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // Remove detaches only the first sink whose ButtonDown delegate equals value, where
            // delegate equality compares target and method. A handler that was never added leaves
            // everything unchanged.
            remove {
                lock (this) {
                    // Null here means no add has happened since construction or since the last
                    // sink was removed, so there is nothing to Unadvise.
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // The count is taken before any removal, so count <= 1 below means the sink
                    // just removed was the last one. With one sink, count is 1, RemoveAt empties
                    // the list, and the connection point is released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisKeyPadEvents_SinkHelper sink = (_IAxisKeyPadEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_ButtonDownDelegate != null && sink.m_ButtonDownDelegate.Equals(value)) {
                            // The sink leaves the list before Unadvise, and its cookie is read
                            // from the local reference, so the list index no longer matters.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
                                // Releasing the runtime wrapper and nulling both fields returns
                                // the provider to its state right after construction, so the next
                                // add on any event calls Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping after one match keeps the loop from using the stale count
                            // and shifted indexes that follow RemoveAt.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same lifecycle as ButtonDown, but each sink created here carries only the ButtonUp
        /// delegate.
        /// </summary>
        public event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisKeyPadEvents_SinkHelper sink = new _IAxisKeyPadEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_ButtonUpDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // Matches on the ButtonUp field alone, so sinks created for other events of this
            // provider are never detached here.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisKeyPadEvents_SinkHelper sink = (_IAxisKeyPadEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_ButtonUpDelegate != null && sink.m_ButtonUpDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// Shares the one connection point and sink list with the other three events, so the first
        /// add on any of them runs Init.
        /// </summary>
        public event _IAxisKeyPadEvents_KeyPadAvailableEventHandler KeyPadAvailable {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    // Same pattern as ButtonDown: one sink per handler, with only the
                    // KeyPadAvailable delegate set.
                    _IAxisKeyPadEvents_SinkHelper sink = new _IAxisKeyPadEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_KeyPadAvailableDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // If this removes the last sink of any kind, the shared connection point is released
            // even though other event types were attached through this provider earlier and
            // removed.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisKeyPadEvents_SinkHelper sink = (_IAxisKeyPadEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_KeyPadAvailableDelegate != null && sink.m_KeyPadAvailableDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// The Error sink is added to the same list as the button and availability sinks, so the
        /// list count covers all four event kinds.
        /// </summary>
        public event _IAxisKeyPadEvents_ErrorEventHandler Error {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisKeyPadEvents_SinkHelper sink = new _IAxisKeyPadEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // Uses the same count-before-removal check as ButtonDown, so removing the only
            // remaining Error sink when no other sinks exist releases the connection point.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisKeyPadEvents_SinkHelper sink = (_IAxisKeyPadEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_ErrorDelegate != null && sink.m_ErrorDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// Only the cast happens here, and it throws if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _IAxisKeyPadEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        /// <summary>
        /// Runs Cleanup first, then tells the garbage collector not to run a finalizer for this
        /// instance.
        /// </summary>
        public void Dispose() {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Joystick counterpart of the key pad sink, with five forwarding methods. Its ClassInterface
    /// and FHidden attributes have the same effect as on the key pad sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAxisJoystickEvents_SinkHelper : _IAxisJoystickEvents {
        public _IAxisJoystickEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisJoystickEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        /// <summary>
        /// Receives the device id plus three axis values per move. Each joystick provider add sets
        /// only one of these five fields.
        /// </summary>
        public _IAxisJoystickEvents_JoystickMoveEventHandler m_JoystickMoveDelegate;
        public _IAxisJoystickEvents_StatusChangeEventHandler m_StatusChangeDelegate;
        public _IAxisJoystickEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Holds the Advise cookie for this sink, which the joystick provider's remove later hands
        /// to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void ButtonDown(int device, int button) {
            if (m_ButtonDownDelegate != null) {
                m_ButtonDownDelegate(device, button);
            }
        }
        public void ButtonUp(int device, int button) {
            if (m_ButtonUpDelegate != null) {
                m_ButtonUpDelegate(device, button);
            }
        }
        /// <summary>
        /// The x, y and z values go to the delegate in that order, unchanged and unscaled.
        /// </summary>
        public void JoystickMove(int device, int x, int y, int z) {
            if (m_JoystickMoveDelegate != null) {
                m_JoystickMoveDelegate(device, x, y, z);
            }
        }
        /// <summary>
        /// Passes both the previous and the new status so a handler can react to the transition.
        /// </summary>
        public void StatusChange(int device, int oldStatus, int newStatus) {
            if (m_StatusChangeDelegate != null) {
                m_StatusChangeDelegate(device, oldStatus, newStatus);
            }
        }
        public void Error(int device, int errorCode, string description) {
            if (m_ErrorDelegate != null) {
                m_ErrorDelegate(device, errorCode, description);
            }
        }
        /// <summary>
        /// Starts with cookie 0 and all five delegates null, so the sink ignores every callback
        /// until its provider sets one field.
        /// </summary>
        internal _IAxisJoystickEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ButtonDownDelegate = null;
            m_ButtonUpDelegate = null;
            m_JoystickMoveDelegate = null;
            m_StatusChangeDelegate = null;
            m_ErrorDelegate = null;
        }
    }
    internal sealed partial class _IAxisJoystickEvents_EventProvider : _IAxisJoystickEvents_Event, System.IDisposable {
        /// <summary>
        /// Same three-field state as the key pad provider: the container, the sink list and the
        /// connection point, with null list and point meaning not connected.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Identical to the key pad Init apart from the event interface GUID passed to
        /// FindConnectionPoint.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid("9BE025DF-EFB6-42AC-AADE-E57DDC13C4D5");
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// As with the key pad, one new advised sink is created per add, and the first add on any
        /// joystick event runs Init.
        /// </summary>
        public event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisJoystickEvents_SinkHelper sink = new _IAxisJoystickEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_ButtonDownDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // Finds the first sink whose ButtonDown delegate equals value. The count check then
            // decides whether the connection point is released: with three sinks, count is 3 and
            // the connection stays open.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisJoystickEvents_SinkHelper sink = (_IAxisJoystickEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_ButtonDownDelegate != null && sink.m_ButtonDownDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// Creates a sink carrying only the ButtonUp delegate. ButtonDown calls still reach that
        /// sink and are dropped by its null check.
        /// </summary>
        public event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisJoystickEvents_SinkHelper sink = new _IAxisJoystickEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_ButtonUpDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // Removes at most one sink per call, so a handler added twice needs two removes before
            // it stops firing.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisJoystickEvents_SinkHelper sink = (_IAxisJoystickEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_ButtonUpDelegate != null && sink.m_ButtonUpDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// Move events can come often. Each attached handler has its own sink, and the source calls
        /// every advised sink once per move.
        /// </summary>
        public event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisJoystickEvents_SinkHelper sink = new _IAxisJoystickEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_JoystickMoveDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // Matching compares delegates by target and method, so an equal delegate built from
            // the same method and target removes the sink.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisJoystickEvents_SinkHelper sink = (_IAxisJoystickEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_JoystickMoveDelegate != null && sink.m_JoystickMoveDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// StatusChange handlers go on the same shared sink list as the other joystick events.
        /// </summary>
        public event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisJoystickEvents_SinkHelper sink = new _IAxisJoystickEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_StatusChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // When this removes the last sink of any kind, the connection point is released and
            // the next add of any joystick event looks it up again.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisJoystickEvents_SinkHelper sink = (_IAxisJoystickEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_StatusChangeDelegate != null && sink.m_StatusChangeDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// Error sinks share the connection point and list with the four other joystick events.
        /// </summary>
        public event _IAxisJoystickEvents_ErrorEventHandler Error {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IAxisJoystickEvents_SinkHelper sink = new _IAxisJoystickEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            // On reaching null here after the last sink is released, later removes return
            // immediately until an add runs Init again.
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IAxisJoystickEvents_SinkHelper sink = (_IAxisJoystickEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sink.m_ErrorDelegate != null && sink.m_ErrorDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1) {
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
        /// Stores the container cast to IConnectionPointContainer. The cast throws for objects that
        /// lack it, and nothing connects until the first add.
        /// </summary>
        public _IAxisJoystickEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        /// <summary>
        /// Cleanup runs before finalization is suppressed, so cleanup work happens during Dispose
        /// and not in a finalizer.
        /// </summary>
        public void Dispose() {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Jog dial sink: the attributes are listed in the other order but have the same effect, hiding
    /// the type and exposing only the event interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IAxisJogDialEvents_SinkHelper : _IAxisJogDialEvents {
        public _IAxisJogDialEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisJogDialEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        /// <summary>
        /// ShuttleMove and JogMove each carry the device id and a single position value.
        /// </summary>
        public _IAxisJogDialEvents_ShuttleMoveEventHandler m_ShuttleMoveDelegate;
        public _IAxisJogDialEvents_JogMoveEventHandler m_JogMoveDelegate;
        public _IAxisJogDialEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Cookie slot that a provider fills from Advise and passes back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void ButtonDown(int device, int button) {
            if (m_ButtonDownDelegate != null) {
                m_ButtonDownDelegate(device, button);
            }
        }
        public void ButtonUp(int device, int button) {
            if (m_ButtonUpDelegate != null) {
                m_ButtonUpDelegate(device, button);
            }
        }
        /// <summary>
        /// The position is forwarded as received, with no conversion or range check.
        /// </summary>
        public void ShuttleMove(int device, int position) {
            if (m_ShuttleMoveDelegate != null) {
                m_ShuttleMoveDelegate(device, position);
            }
        }
        /// <summary>
        /// Same pattern as ShuttleMove, with a separate delegate field so the two dial movements
        /// can have different handlers.
        /// </summary>
        public void JogMove(int device, int position) {
            if (m_JogMoveDelegate != null) {
                m_JogMoveDelegate(device, position);
            }
        }
        public void Error(int device, int errorCode, string description) {
            if (m_ErrorDelegate != null) {
                m_ErrorDelegate(device, errorCode, description);
            }
        }
        /// <summary>
        /// All five delegates start null and the cookie starts at 0, so the sink forwards nothing
        /// until one field is assigned.
        /// </summary>
        internal _IAxisJogDialEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ButtonDownDelegate = null;
            m_ButtonUpDelegate = null;
            m_ShuttleMoveDelegate = null;
            m_JogMoveDelegate = null;
            m_ErrorDelegate = null;
        }
    }
}
