// Stand-in for the module's COM server: plays a joystick device object, which keeps its
// configuration, axis map and windows, and raises the input that it is given as the driver would.
namespace BriraDex.Stubs
{
    using System;
    using System.Collections.Generic;

    public sealed class Joystick : Device, AxisJoystick
    {
        private readonly Dictionary<int, (int, int, int, float, float, bool)> configurations = new Dictionary<int, (int, int, int, float, float, bool)>();
        /// <summary>
        /// The joystick axis (0 x, 1 y, 2 twist) that feeds each CAMERA_AXIS.
        /// </summary>
        private readonly int[] feeds = { 0, 1, 2 };
        private int status;

        public Joystick(int id, string name, Guid instanceGuid, Guid productGuid)
            : base(id, name, typeof(_IAxisJoystickEvents_Event))
        {
            InstanceGuid = instanceGuid;
            ProductGuid = productGuid;
        }

        public Guid InstanceGuid { get; }

        public Guid ProductGuid { get; }

        public long ParentWindow { get; private set; }

        public long ControlPanelOwner { get; private set; }

        private _IAxisJoystickEvents_Event Events => (_IAxisJoystickEvents_Event)Provider;

        public void GetConfiguration(int axis, out int deadzone, out int overlap, out int threshold, out float sensitivity, out float curveCoeff, out bool inverted)
        {
            configurations.TryGetValue(axis, out var configuration);
            (deadzone, overlap, threshold, sensitivity, curveCoeff, inverted) = configuration;
        }

        public void SetConfiguration(int axis, int deadzone, int overlap, int threshold, float sensitivity, float curveCoeff, bool inverted)
        {
            configurations[axis] = (deadzone, overlap, threshold, sensitivity, curveCoeff, inverted);
        }

        public void MapAxis(int joystickAxis, int cameraAxis) => feeds[cameraAxis] = joystickAxis;

        public void SetParent(long parentWindow, bool foregroundRequired) => ParentWindow = parentWindow;

        /// <summary>
        /// There is no control panel to show.
        /// </summary>
        public void RunControlPanel(long owningWindow) => ControlPanelOwner = owningWindow;

        public event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown { add => Events.ButtonDown += value; remove => Events.ButtonDown -= value; }

        public event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp { add => Events.ButtonUp += value; remove => Events.ButtonUp -= value; }

        public event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove { add => Events.JoystickMove += value; remove => Events.JoystickMove -= value; }

        public event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange { add => Events.StatusChange += value; remove => Events.StatusChange -= value; }

        public event _IAxisJoystickEvents_ErrorEventHandler Error { add => Events.Error += value; remove => Events.Error -= value; }

        public void PressButton(int button) => Raise<_IAxisJoystickEvents>(sink => sink.ButtonDown(Id, button));

        public void ReleaseButton(int button) => Raise<_IAxisJoystickEvents>(sink => sink.ButtonUp(Id, button));

        /// <summary>
        /// Takes the raw axes and reports them in CAMERA_AXIS order (pan, tilt, zoom) as mapped.
        /// </summary>
        public void Move(int x, int y, int twist)
        {
            int[] raw = { x, y, twist };
            Raise<_IAxisJoystickEvents>(sink => sink.JoystickMove(Id, raw[feeds[0]], raw[feeds[1]], raw[feeds[2]]));
        }

        public void ChangeStatus(int newStatus)
        {
            int oldStatus = status;
            status = newStatus;
            Raise<_IAxisJoystickEvents>(sink => sink.StatusChange(Id, oldStatus, newStatus));
        }

        public void ReportError(int errorCode, string description) => Raise<_IAxisJoystickEvents>(sink => sink.Error(Id, errorCode, description));
    }
}
