/*
 * Declares the COM interop types through which a client drives three device kinds, a joystick, a
 * keypad and a jog dial, and receives their events. For each kind, a dispatch source interface
 * lists the events by DispId, the delegates match its methods, and an _Event interface pairs that
 * source interface with an event provider, so that adding a delegate to an event on the coclass
 * interface reaches the provider. Handler interfaces such as IAxisKeyPadHandler return a device as
 * its coclass interface, which joins the device's methods with its events.
 */
namespace BriraDex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each delegate takes the same arguments as the sink method that calls it.
    /// </summary>
    public delegate void _IAxisJogDialEvents_ButtonDownEventHandler(int device, int button);

    public delegate void _IAxisJogDialEvents_ButtonUpEventHandler(int device, int button);

    public delegate void _IAxisJogDialEvents_ShuttleMoveEventHandler(int device, int position);

    public delegate void _IAxisJogDialEvents_JogMoveEventHandler(int device, int position);

    /// <summary>
    /// The error event carries a numeric code and a text description, and all three devices use
    /// this same shape for it.
    /// </summary>
    public delegate void _IAxisJogDialEvents_ErrorEventHandler(int device, int errorCode, string description);

    public delegate void _IAxisJoystickEvents_ButtonDownEventHandler(int device, int button);

    public delegate void _IAxisJoystickEvents_ButtonUpEventHandler(int device, int button);

    public delegate void _IAxisJoystickEvents_JoystickMoveEventHandler(int device, int x, int y, int z);

    public delegate void _IAxisJoystickEvents_StatusChangeEventHandler(int device, int oldStatus, int newStatus);

    public delegate void _IAxisJoystickEvents_ErrorEventHandler(int device, int errorCode, string description);

    public delegate void _IAxisKeyPadEvents_ButtonDownEventHandler(int device, int button);

    public delegate void _IAxisKeyPadEvents_ButtonUpEventHandler(int device, int button);

    public delegate void _IAxisKeyPadEvents_KeyPadAvailableEventHandler(int device);

    public delegate void _IAxisKeyPadEvents_ErrorEventHandler(int device, int errorCode, string description);

    /// <summary>
    /// The source interface of the jog dial's events. Its IID is the one the provider's Init passes
    /// to FindConnectionPoint, and the sink helper implements it.
    /// </summary>
    [ComImport()]
    [Guid("4F12A272-8D8F-48EA-BEC2-B89FB44A00AF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAxisJogDialEvents
    {

        /// <summary>
        /// A dispatch caller names a method by its DispId, not by its place, so changing a number
        /// changes which handler a raised event reaches.
        /// </summary>
        [DispId(1)]
        void ButtonDown(int device, int button);

        [DispId(2)]
        void ButtonUp(int device, int button);

        [DispId(3)]
        void ShuttleMove(int device, int position);

        [DispId(4)]
        void JogMove(int device, int position);

        /// <summary>
        /// The description arrives as a BSTR and is marshaled to a .NET string.
        /// </summary>
        [DispId(5)]
        void Error(int device, int errorCode, [MarshalAs(UnmanagedType.BStr)] string description);
    }

    /// <summary>
    /// The joystick's events; its GUID is the IID that the joystick's connection point is looked up
    /// by.
    /// </summary>
    [ComImport()]
    [Guid("9BE025DF-EFB6-42AC-AADE-E57DDC13C4D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAxisJoystickEvents
    {

        [DispId(1)]
        void ButtonDown(int device, int button);

        [DispId(2)]
        void ButtonUp(int device, int button);

        [DispId(3)]
        void JoystickMove(int device, int x, int y, int z);

        /// <summary>
        /// Carries the previous status and the new one, so a handler sees the whole transition.
        /// </summary>
        [DispId(4)]
        void StatusChange(int device, int oldStatus, int newStatus);

        [DispId(5)]
        void Error(int device, int errorCode, [MarshalAs(UnmanagedType.BStr)] string description);
    }

    /// <summary>
    /// The keypad raises four events, so its DispIds end at 4, and KeyPadAvailable carries only the
    /// device id.
    /// </summary>
    [ComImport()]
    [Guid("788CB7CD-02F7-4414-9DB8-FC2904F30592")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAxisKeyPadEvents
    {

        [DispId(1)]
        void ButtonDown(int device, int button);

        [DispId(2)]
        void ButtonUp(int device, int button);

        [DispId(3)]
        void KeyPadAvailable(int device);

        [DispId(4)]
        void Error(int device, int errorCode, [MarshalAs(UnmanagedType.BStr)] string description);
    }

    /// <summary>
    /// The COM runtime routes every event add and remove on a device object to the provider named
    /// here, which it creates for that object.
    /// </summary>
    [ComEventInterface(typeof(_IAxisJogDialEvents), typeof(_IAxisJogDialEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAxisJogDialEvents_Event
    {

        event _IAxisJogDialEvents_ButtonDownEventHandler ButtonDown;

        event _IAxisJogDialEvents_ButtonUpEventHandler ButtonUp;

        event _IAxisJogDialEvents_ShuttleMoveEventHandler ShuttleMove;

        event _IAxisJogDialEvents_JogMoveEventHandler JogMove;

        event _IAxisJogDialEvents_ErrorEventHandler Error;
    }

    [ComEventInterface(typeof(_IAxisJoystickEvents), typeof(_IAxisJoystickEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAxisJoystickEvents_Event
    {

        event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown;

        event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp;

        event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove;

        event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange;

        event _IAxisJoystickEvents_ErrorEventHandler Error;
    }

    [ComEventInterface(typeof(_IAxisKeyPadEvents), typeof(_IAxisKeyPadEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAxisKeyPadEvents_Event
    {

        event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown;

        event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp;

        event _IAxisKeyPadEvents_KeyPadAvailableEventHandler KeyPadAvailable;

        event _IAxisKeyPadEvents_ErrorEventHandler Error;
    }

    /// <summary>
    /// Coclass interfaces: the handlers return devices as these, and new on one creates its
    /// coclass.
    /// </summary>
    [ComImport()]
    [Guid("B8A4B223-7E91-4FC6-97BD-DAA2E33A903E")]
    [CoClass(typeof(AxisJogDialClass))]
    public interface AxisJogDial : IAxisJogDial, _IAxisJogDialEvents_Event
    {
    }

    /// <summary>
    /// Adds nothing to IAxisJogDialHandler; it only names the coclass to create.
    /// </summary>
    [ComImport()]
    [Guid("BAD45FCA-F430-4E35-874D-B0CDD06F9785")]
    [CoClass(typeof(AxisJogDialHandlerClass))]
    public interface AxisJogDialHandler : IAxisJogDialHandler
    {
    }

    /// <summary>
    /// Combines the joystick's methods with its events, so one reference both controls the device
    /// and subscribes to it.
    /// </summary>
    [ComImport()]
    [Guid("734363E5-427A-4D69-90AB-51D1451CA2C4")]
    [CoClass(typeof(AxisJoystickClass))]
    public interface AxisJoystick : IAxisJoystick, _IAxisJoystickEvents_Event
    {
    }

    [ComImport()]
    [Guid("45C79371-EDF2-4F9B-A927-25FFC2A9BDEF")]
    [CoClass(typeof(AxisJoystickHandlerClass))]
    public interface AxisJoystickHandler : IAxisJoystickHandler
    {
    }

    /// <summary>
    /// Shares its GUID with IAxisKeyPad, so both name the same COM interface; the events come from
    /// _IAxisKeyPadEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("FE59B587-6520-4B27-AA20-9D642A1F2AA2")]
    [CoClass(typeof(AxisKeyPadClass))]
    public interface AxisKeyPad : IAxisKeyPad, _IAxisKeyPadEvents_Event
    {
    }

    [ComImport()]
    [Guid("697277FC-2D0A-4DDB-B376-47517B6C51F6")]
    [CoClass(typeof(AxisKeyPadHandlerClass))]
    public interface AxisKeyPadHandler : IAxisKeyPadHandler
    {
    }

    /// <summary>
    /// Shaped like IAxisJogDial, with SetBackLight last. The order and DispIds follow
    /// AxisKeyPadClass.
    /// </summary>
    [ComImport()]
    [Guid("FE59B587-6520-4B27-AA20-9D642A1F2AA2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAxisKeyPad
    {

        /// <summary>
        /// The example calls Activate before any input, DeActivate after the input ends and Close
        /// last.
        /// </summary>
        [DispId(1)]
        void Activate();

        [DispId(2)]
        void DeActivate();

        [DispId(3)]
        void Close();

        [DispId(4)]
        void SetBackLight(int theKey, bool theState);
    }

    /// <summary>
    /// FDual: a caller may bind either through the vtable in member order or through IDispatch with
    /// these DispIds.
    /// </summary>
    [ComImport()]
    [Guid("697277FC-2D0A-4DDB-B376-47517B6C51F6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAxisKeyPadHandler
    {

        /// <summary>
        /// Gives how many keypads there are; the example reads it and then asks GetKeyPad for index
        /// 0.
        /// </summary>
        [DispId(1)]
        int EnumerateKeyPads();

        /// <summary>
        /// The returned interface pointer is wrapped as AxisKeyPad, so a caller can add event
        /// handlers on the result directly.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisKeyPad GetKeyPad([System.Runtime.InteropServices.InAttribute()] int index);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisKeyPad GetKeyPadById([System.Runtime.InteropServices.InAttribute()] int keyPadId);

        /// <summary>
        /// The name is passed as a BSTR, and InAttribute marks each of these parameters as passed
        /// in only.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AxisKeyPad GetKeyPadByName([System.Runtime.InteropServices.InAttribute(), MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
