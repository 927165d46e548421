/*
 * Checks, for each of the three device kinds, that input fed to a device reaches the handlers
 * added through its coclass interface, in order and with the device's id. Each fact attaches a
 * device to a handler, gets it back by index, adds one handler per event, activates the device,
 * plays every input once and compares the recorded lines. It then removes the handlers and lets
 * AssertLastRemoveUnadvises check that the last removal takes the last sink off the connection
 * point.
 */
namespace BriraDex.Tests
{
    using System;
    using System.Collections.Generic;
    using BriraDex.Stubs;
    using Xunit;

    /// <summary>
    /// Each device's events go from the stand-in's hardware input through the provider and its
    /// sinks to the handlers, with the device id and the values given, until they are removed.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// xUnit creates a new EventTests for each fact, so this list starts empty in each one.
        /// </summary>
        private readonly List<string> got = new List<string>();

        [Fact]
        public void JoystickEventsReachTheirHandlersUntilRemoved()
        {
            var device = new Joystick(7, "stick", Guid.NewGuid(), Guid.NewGuid());
            var handler = new JoystickHandler();
            handler.Attach(device);
            // Getting the device back through the handler's interface follows the same path as the
            // example; index 0 is the only attached device.
            AxisJoystick joystick = ((AxisJoystickHandler)handler).GetJoystick(0);
            _IAxisJoystickEvents_ButtonDownEventHandler down = (id, button) => got.Add($"down {id} {button}");
            _IAxisJoystickEvents_ButtonUpEventHandler up = (id, button) => got.Add($"up {id} {button}");
            _IAxisJoystickEvents_JoystickMoveEventHandler move = (id, x, y, z) => got.Add($"move {id} {x} {y} {z}");
            _IAxisJoystickEvents_StatusChangeEventHandler status = (id, oldStatus, newStatus) => got.Add($"status {id} {oldStatus} {newStatus}");
            _IAxisJoystickEvents_ErrorEventHandler error = (id, code, description) => got.Add($"error {id} {code} {description}");
            joystick.ButtonDown += down;
            joystick.ButtonUp += up;
            joystick.JoystickMove += move;
            joystick.StatusChange += status;
            joystick.Error += error;
            // Activate comes after the adds and before the input, since an inactive device drops
            // its input.
            joystick.Activate();

            device.PressButton(1);
            device.ReleaseButton(2);
            // With the unchanged axis map, x, y and twist arrive as given: "move 7 3 4 5".
            device.Move(3, 4, 5);
            // The joystick's status starts at 0, so the first change reports "status 7 0 6".
            device.ChangeStatus(6);
            device.ReportError(8, "jammed");

            // Sinks are called as each input is played, so the lines appear in call order, each
            // with the device id 7.
            Assert.Equal(new[] { "down 7 1", "up 7 2", "move 7 3 4 5", "status 7 0 6", "error 7 8 jammed" }, got);
            // Four of the five handlers are removed first, leaving one advised sink for the final
            // removal to take away.
            joystick.ButtonDown -= down;
            joystick.ButtonUp -= up;
            joystick.JoystickMove -= move;
            joystick.StatusChange -= status;
            AssertLastRemoveUnadvises(device, () => joystick.Error -= error);
        }

        [Fact]
        public void KeyPadEventsReachTheirHandlersUntilRemoved()
        {
            var device = new KeyPad(5, "pad");
            var handler = new KeyPadHandler();
            handler.Attach(device);
            AxisKeyPad keyPad = ((AxisKeyPadHandler)handler).GetKeyPad(0);
            _IAxisKeyPadEvents_ButtonDownEventHandler down = (id, button) => got.Add($"down {id} {button}");
            _IAxisKeyPadEvents_ButtonUpEventHandler up = (id, button) => got.Add($"up {id} {button}");
            _IAxisKeyPadEvents_KeyPadAvailableEventHandler available = id => got.Add($"available {id}");
            _IAxisKeyPadEvents_ErrorEventHandler error = (id, code, description) => got.Add($"error {id} {code} {description}");
            keyPad.ButtonDown += down;
            keyPad.ButtonUp += up;
            keyPad.KeyPadAvailable += available;
            keyPad.Error += error;
            keyPad.Activate();

            device.PressButton(1);
            device.ReleaseButton(2);
            // BecomeAvailable raises KeyPadAvailable, which carries only the id.
            device.BecomeAvailable();
            device.ReportError(8, "cable loose");

            Assert.Equal(new[] { "down 5 1", "up 5 2", "available 5", "error 5 8 cable loose" }, got);
            keyPad.ButtonDown -= down;
            keyPad.ButtonUp -= up;
            keyPad.KeyPadAvailable -= available;
            AssertLastRemoveUnadvises(device, () => keyPad.Error -= error);
        }

        [Fact]
        public void JogDialEventsReachTheirHandlersUntilRemoved()
        {
            var device = new JogDial(3, "dial");
            var handler = new JogDialHandler();
            handler.Attach(device);
            AxisJogDial jogDial = ((AxisJogDialHandler)handler).GetJogDial(0);
            _IAxisJogDialEvents_ButtonDownEventHandler down = (id, button) => got.Add($"down {id} {button}");
            _IAxisJogDialEvents_ButtonUpEventHandler up = (id, button) => got.Add($"up {id} {button}");
            _IAxisJogDialEvents_JogMoveEventHandler jog = (id, position) => got.Add($"jog {id} {position}");
            _IAxisJogDialEvents_ShuttleMoveEventHandler shuttle = (id, position) => got.Add($"shuttle {id} {position}");
            _IAxisJogDialEvents_ErrorEventHandler error = (id, code, description) => got.Add($"error {id} {code} {description}");
            jogDial.ButtonDown += down;
            jogDial.ButtonUp += up;
            jogDial.JogMove += jog;
            jogDial.ShuttleMove += shuttle;
            jogDial.Error += error;
            jogDial.Activate();

            device.PressButton(1);
            device.ReleaseButton(2);
            device.Jog(12);
            // A negative shuttle position passes through unchanged, giving "shuttle 3 -3".
            device.Shuttle(-3);
            device.ReportError(8, "stuck");

            Assert.Equal(new[] { "down 3 1", "up 3 2", "jog 3 12", "shuttle 3 -3", "error 3 8 stuck" }, got);
            jogDial.ButtonDown -= down;
            jogDial.ButtonUp -= up;
            jogDial.JogMove -= jog;
            jogDial.ShuttleMove -= shuttle;
            AssertLastRemoveUnadvises(device, () => jogDial.Error -= error);
        }

        /// <summary>
        /// Removing a device's last handler unadvises its sink and then releases the connection
        /// point with Marshal.ReleaseComObject, which throws PlatformNotSupportedException on this
        /// platform: the exception is recorded, and the sink must be gone all the same.
        /// </summary>
        private static void AssertLastRemoveUnadvises(Device device, Action remove)
        {
            // Only the sink of the handler that is still added remains.
            Assert.Equal(1, device.Point.Advised);
            // Record.Exception returns what the removal throws, or null; IsType fails on null and
            // on any other exception type.
            Assert.IsType<PlatformNotSupportedException>(Record.Exception(remove));
            Assert.Equal(0, device.Point.Advised);
        }
    }
}
