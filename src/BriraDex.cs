/*
 * Wraps COM input-device components (jog dials, joysticks and key pads) for .NET. ComImport
 * interfaces and classes forward each call to the native object, and an event provider turns .NET
 * event subscriptions into COM connection-point advisories. A caller creates a handler class, asks
 * it for a device, and gets the device back through the interface types. Inside the provider, all
 * five jog-dial event accessors share one connection point and one list of sink helpers, guarded
 * by a lock on the provider. The first add looks up the connection point, each add advises a new
 * sink, and removing the last sink releases the connection point so that a later add starts over.
 */
namespace BriraDex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Collections;
    
    
    /// <summary>
    /// Bridges .NET event subscription to a COM connection point for the _IAxisJogDialEvents
    /// source. Every add and remove runs under Monitor on this instance, so only one thread at a
    /// time changes the connection point and helper list. Each subscription gets its own sink
    /// helper and its own cookie, even when one delegate is added to several events.
    /// </summary>
    internal sealed class _IAxisJogDialEvents_EventProvider : _IAxisJogDialEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The helper list holds helpers for all five events, so its count is a total across
        /// events, not a count of ButtonDown handlers.
        /// </summary>
        public event _IAxisJogDialEvents_ButtonDownEventHandler ButtonDown
        {
            add
            {
                // Locks on the provider object itself, so any other code that locks this same
                // instance contends with subscription changes.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null means either that no add has happened yet or that the last sink was
                    // removed. Init then creates both the connection point and a fresh helper
                    // list, and the Add below relies on that list being non-null.
                    if (m_ConnectionPoint == null)
                        Init();
                    _IAxisJogDialEvents_SinkHelper sinkHelper = new _IAxisJogDialEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the helper to the COM source and returns the cookie that
                    // Unadvise needs later. If Advise throws, the helper is never recorded and the
                    // finally still releases the lock, but the connection point found by Init
                    // stays set.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ButtonDownDelegate = value;
                    // Records the helper so that remove can find its cookie again. Only this
                    // helper's ButtonDown field is assigned here.
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                    // A null list means nothing is subscribed: either it was never initialised or
                    // it was cleared after the last removal. In that case remove does nothing,
                    // just as it does for a delegate that was never added.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read once before the loop. This works only because the loop
                        // breaks right after the single RemoveAt, so the shifted indices are never
                        // visited.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAxisJogDialEvents_SinkHelper sinkHelper = (_IAxisJogDialEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches on the ButtonDown field alone, using delegate equality, so a
                            // helper made for another event is skipped even if it holds the same
                            // delegate. If one delegate was added twice, the first matching helper
                            // goes and the other stays until a second remove.
                            if (sinkHelper.m_ButtonDownDelegate != null && sinkHelper.m_ButtonDownDelegate.Equals(value))
                            {
                                // Example: with helpers [ButtonDown A, JogMove B], removing A sees
                                // a captured count of 2, so the connection point stays open for B.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie saved at add time, telling the source
                                // to stop calling this helper.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is the size before RemoveAt, so 1 means the list is now
                                // empty. The connection point's runtime wrapper is then released
                                // and both fields are nulled, which makes the next add call Init
                                // again.
                                if (count == 1)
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
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same scheme as ButtonDown: the delegate is stored in the helper's ButtonUp field and
        /// matched on that field when removed.
        /// </summary>
        public event _IAxisJogDialEvents_ButtonUpEventHandler ButtonUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _IAxisJogDialEvents_SinkHelper sinkHelper = new _IAxisJogDialEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ButtonUpDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAxisJogDialEvents_SinkHelper sinkHelper = (_IAxisJogDialEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Removing a ButtonUp handler can empty the shared list, in which case
                            // it also closes the connection point that serves every other event.
                            if (sinkHelper.m_ButtonUpDelegate != null && sinkHelper.m_ButtonUpDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count == 1)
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
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same add and remove scheme, keyed on the helper's ShuttleMove field.
        /// </summary>
        public event _IAxisJogDialEvents_ShuttleMoveEventHandler ShuttleMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _IAxisJogDialEvents_SinkHelper sinkHelper = new _IAxisJogDialEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ShuttleMoveDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAxisJogDialEvents_SinkHelper sinkHelper = (_IAxisJogDialEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The break ends the search after one match, so a second identical
                            // ShuttleMove handler needs its own remove call.
                            if (sinkHelper.m_ShuttleMoveDelegate != null && sinkHelper.m_ShuttleMoveDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count == 1)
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
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same add and remove scheme, keyed on the helper's JogMove field.
        /// </summary>
        public event _IAxisJogDialEvents_JogMoveEventHandler JogMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _IAxisJogDialEvents_SinkHelper sinkHelper = new _IAxisJogDialEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_JogMoveDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAxisJogDialEvents_SinkHelper sinkHelper = (_IAxisJogDialEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only helpers whose JogMove field is set can match, so removing a
                            // JogMove handler never detaches a handler of another event.
                            if (sinkHelper.m_JogMoveDelegate != null && sinkHelper.m_JogMoveDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count == 1)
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
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same add and remove scheme, keyed on the helper's Error field.
        /// </summary>
        public event _IAxisJogDialEvents_ErrorEventHandler Error
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _IAxisJogDialEvents_SinkHelper sinkHelper = new _IAxisJogDialEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAxisJogDialEvents_SinkHelper sinkHelper = (_IAxisJogDialEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Error handlers count toward the shared list like all the others, so
                            // the connection point stays open while any Error subscription
                            // remains.
                            if (sinkHelper.m_ErrorDelegate != null && sinkHelper.m_ErrorDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count == 1)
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
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Looks up the connection point for the source interface whose IID is built from the byte
        /// array, then starts an empty helper list. Init replaces the list outright, so it must run
        /// only when no helpers are recorded. The null test in each add ensures this, because
        /// cleanup nulls both fields together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[] {114, 162, 18, 79, 143, 141, 234, 72, 190, 194, 184, 159, 180, 74, 0, 175});
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Cast from the event source in the constructor and kept for the provider's lifetime, so
        /// that Init can run again after a full cleanup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Untyped ArrayList of sink helpers shared by all five events. It is set and cleared
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again once the last helper is removed and the wrapper
        /// released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The cast throws InvalidCastException when eventSource does not implement
        /// IConnectionPointContainer, so a bad source fails here rather than at the first
        /// subscription. The connection point itself is looked up lazily.
        /// </summary>
        public _IAxisJogDialEvents_EventProvider(object eventSource)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource;
        }
        /// <summary>
        /// Only suppresses finalization. Advised sinks and the connection point are released only
        /// by the remove accessors when the last helper goes.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport class whose Guid is the CLSID, so constructing it with new asks COM to create the
    /// object, and the runtime forwards every extern member to that object. ComSourceInterfaces
    /// names the event interface whose callbacks back the five events.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("EAF0CE54-D6BD-4D84-BD30-B02146944DEE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BriraDex._IAxisJogDialEvents\0\0")]
    public class AxisJogDialClass : IAxisJogDial, AxisJogDial, _IAxisJogDialEvents_Event
    {
        
        /// <summary>
        /// DispIds 1 to 3 match those in IAxisJogDial, so late-bound and vtable calls reach the
        /// same methods; keep the two in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void DeActivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Close();

        /// <summary>
        /// The extern events have no body here; the runtime's COM event support for the source
        /// interface handles their add and remove.
        /// </summary>
        public virtual extern event _IAxisJogDialEvents_ButtonDownEventHandler ButtonDown;

        public virtual extern event _IAxisJogDialEvents_ButtonUpEventHandler ButtonUp;

        public virtual extern event _IAxisJogDialEvents_ShuttleMoveEventHandler ShuttleMove;

        public virtual extern event _IAxisJogDialEvents_JogMoveEventHandler JogMove;

        public virtual extern event _IAxisJogDialEvents_ErrorEventHandler Error;
    }

    /// <summary>
    /// Creatable handler coclass with no events; each call is forwarded to the COM object.
    /// </summary>
    [ComImport()]
    [Guid("7CC50CF7-AB83-4DF7-80A9-CA43FB554BBB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AxisJogDialHandlerClass : IAxisJogDialHandler, AxisJogDialHandler
    {
        
        /// <summary>
        /// The int result is returned unchanged from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int EnumerateJogDials();
        
        /// <summary>
        /// MarshalAs Interface means the returned COM interface pointer is wrapped in a runtime
        /// callable wrapper typed as AxisJogDial.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJogDial GetJogDial([System.Runtime.InteropServices.InAttribute()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJogDial GetJogDialById([System.Runtime.InteropServices.InAttribute()] int jogDialId);
        
        /// <summary>
        /// BStr makes the runtime convert Name to a COM BSTR for the call and free it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJogDial GetJogDialByName([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Its events come from the _IAxisJoystickEvents source interface, moves and status changes
    /// among them; axis output is set through MapAxis and SetConfiguration.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A087542B-DF45-4CCA-8E4D-8BE8BD243547")]
    [ComSourceInterfaces("BriraDex._IAxisJoystickEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AxisJoystickClass : IAxisJoystick, AxisJoystick, _IAxisJoystickEvents_Event
    {
        
        /// <summary>
        /// DispIds in this class start at 13 and match IAxisJoystick; both must change together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void DeActivate();
        
        /// <summary>
        /// Reads the settings of one axis through six out parameters. SetConfiguration takes the
        /// same six values in the same order, so a read, edit and write cycle can pass them
        /// straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void GetConfiguration([System.Runtime.InteropServices.InAttribute()] int axis, out int deadzone, out int overlap, out int threshold, out float sensitivity, out float curveCoeff, out bool inverted);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SetConfiguration([System.Runtime.InteropServices.InAttribute()] int axis, [System.Runtime.InteropServices.InAttribute()] int deadzone, [System.Runtime.InteropServices.InAttribute()] int overlap, [System.Runtime.InteropServices.InAttribute()] int threshold, [System.Runtime.InteropServices.InAttribute()] float sensitivity, [System.Runtime.InteropServices.InAttribute()] float curveCoeff, [System.Runtime.InteropServices.InAttribute()] bool inverted);
        
        /// <summary>
        /// Both axes are passed as plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void MapAxis([System.Runtime.InteropServices.InAttribute()] int joystickAxis, [System.Runtime.InteropServices.InAttribute()] int cameraAxis);
        
        /// <summary>
        /// The window arguments here and in RunControlPanel are 64-bit longs passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SetParent([System.Runtime.InteropServices.InAttribute()] long parentWindow, [System.Runtime.InteropServices.InAttribute()] bool foregroundRequired);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void RunControlPanel([System.Runtime.InteropServices.InAttribute()] long owningWindow);

        /// <summary>
        /// The five events are wired to _IAxisJoystickEvents by the runtime, in the same way as on
        /// AxisJogDialClass.
        /// </summary>
        public virtual extern event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown;

        public virtual extern event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp;

        public virtual extern event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove;

        public virtual extern event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange;

        public virtual extern event _IAxisJoystickEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// Creatable joystick handler with six lookup methods, none of them carrying events.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5C28E4D4-539F-4C9B-87EA-E483D9AF37A8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AxisJoystickHandlerClass : IAxisJoystickHandler, AxisJoystickHandler
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int EnumerateJoysticks();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystick([System.Runtime.InteropServices.InAttribute()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickById([System.Runtime.InteropServices.InAttribute()] int joystickId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByName([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// instanceGuid and ProductGuid travel as BSTR strings rather than System.Guid, so their
        /// text form is whatever the COM object accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByGuid([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string instanceGuid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByProductGuid([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string ProductGuid);
    }

    /// <summary>
    /// Key pad coclass; its events come from the _IAxisKeyPadEvents source interface named above.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("220265B4-F56A-497E-8EA8-B75DAD88A4A2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("BriraDex._IAxisKeyPadEvents\0\0")]
    public class AxisKeyPadClass : IAxisKeyPad, AxisKeyPad, _IAxisKeyPadEvents_Event
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void DeActivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Close();
        
        /// <summary>
        /// On COM calls the runtime marshals a bool parameter as VARIANT_BOOL by default, and
        /// theKey goes as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetBackLight(int theKey, bool theState);

        public virtual extern event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown;

        public virtual extern event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp;

        public virtual extern event _IAxisKeyPadEvents_KeyPadAvailableEventHandler KeyPadAvailable;

        public virtual extern event _IAxisKeyPadEvents_ErrorEventHandler Error;
    }

    /// <summary>
    /// Creatable key pad handler; lookups return AxisKeyPad wrappers.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7A72DE87-60CD-446E-9CE7-074DA5DA4FCF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AxisKeyPadHandlerClass : IAxisKeyPadHandler, AxisKeyPadHandler
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int EnumerateKeyPads();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPad([System.Runtime.InteropServices.InAttribute()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPadById([System.Runtime.InteropServices.InAttribute()] int keyPadId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPadByName([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// The explicit values 0, 1 and 2 are what the underlying ints carry, so renumbering changes
    /// any value cast from them.
    /// </summary>
    public enum CAMERA_AXIS
    {
        
        CAMERA_AXIS_PAN = 0,
        
        CAMERA_AXIS_TILT = 1,
        
        CAMERA_AXIS_ZOOM = 2,
    }

    /// <summary>
    /// Dual interface, callable both through its vtable and through IDispatch. With no
    /// InterfaceType attribute the runtime treats it as dual, so the method order defines the
    /// vtable slots after IDispatch; reordering or inserting members breaks calls.
    /// </summary>
    [ComImport()]
    [Guid("B8A4B223-7E91-4FC6-97BD-DAA2E33A903E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAxisJogDial
    {
        
        [DispId(1)]
        void Activate();
        
        [DispId(2)]
        void DeActivate();
        
        [DispId(3)]
        void Close();
    }
    
    /// <summary>
    /// Dual like IAxisJogDial, so member order here also fixes vtable slots.
    /// </summary>
    [ComImport()]
    [Guid("BAD45FCA-F430-4E35-874D-B0CDD06F9785")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAxisJogDialHandler
    {
        
        [DispId(1)]
        int EnumerateJogDials();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJogDial GetJogDial([System.Runtime.InteropServices.InAttribute()] int index);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJogDial GetJogDialById([System.Runtime.InteropServices.InAttribute()] int jogDialId);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJogDial GetJogDialByName([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Dual, with DispIds 13 to 20; the declaration order still sets the vtable slots.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("734363E5-427A-4D69-90AB-51D1451CA2C4")]
    public interface IAxisJoystick
    {
        
        [DispId(13)]
        void Activate();
        
        [DispId(14)]
        void DeActivate();
        
        /// <summary>
        /// The out bool comes back as VARIANT_BOOL, converted by the runtime; the floats are
        /// 32-bit.
        /// </summary>
        [DispId(15)]
        void GetConfiguration([System.Runtime.InteropServices.InAttribute()] int axis, out int deadzone, out int overlap, out int threshold, out float sensitivity, out float curveCoeff, out bool inverted);
        
        [DispId(16)]
        void SetConfiguration([System.Runtime.InteropServices.InAttribute()] int axis, [System.Runtime.InteropServices.InAttribute()] int deadzone, [System.Runtime.InteropServices.InAttribute()] int overlap, [System.Runtime.InteropServices.InAttribute()] int threshold, [System.Runtime.InteropServices.InAttribute()] float sensitivity, [System.Runtime.InteropServices.InAttribute()] float curveCoeff, [System.Runtime.InteropServices.InAttribute()] bool inverted);
        
        [DispId(17)]
        void MapAxis([System.Runtime.InteropServices.InAttribute()] int joystickAxis, [System.Runtime.InteropServices.InAttribute()] int cameraAxis);
        
        [DispId(18)]
        void SetParent([System.Runtime.InteropServices.InAttribute()] long parentWindow, [System.Runtime.InteropServices.InAttribute()] bool foregroundRequired);
        
        [DispId(19)]
        void Close();
        
        [DispId(20)]
        void RunControlPanel([System.Runtime.InteropServices.InAttribute()] long owningWindow);
    }

    /// <summary>
    /// Dual, with DispIds 1 to 6; the order of the lookups must match the COM object's vtable.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("45C79371-EDF2-4F9B-A927-25FFC2A9BDEF")]
    public interface IAxisJoystickHandler
    {
        
        [DispId(1)]
        int EnumerateJoysticks();
        
        /// <summary>
        /// Returns a wrapped AxisJoystick for the given index, as the class method does.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJoystick GetJoystick([System.Runtime.InteropServices.InAttribute()] int index);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJoystick GetJoystickById([System.Runtime.InteropServices.InAttribute()] int joystickId);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJoystick GetJoystickByName([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJoystick GetJoystickByGuid([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string instanceGuid);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisJoystick GetJoystickByProductGuid([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string ProductGuid);
    }
}
