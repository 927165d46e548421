/*
 * Exercises the provider wrappers through their event interfaces AxisJoystick, AxisKeyPad and
 * AxisJogDial, each bound to a device object whose Point counts advised sinks and whose Lookups
 * counts connection point lookups. Each test adds and removes handlers, then raises or releases
 * through the device or interface and checks a tuple of counters in one assertion.
 */
namespace BriraDex.Tests
{
    using System;
    using BriraDex.Stubs;
    using Xunit;

    /// <summary>
    /// The providers' add, remove and release rules, checked against the handlers' calls and the
    /// sinks advised on the stand-in's connection point.
    /// </summary>
    public class ProviderRuleTests
    {
        [Fact]
        public void HandlerAddedTwiceIsAdvisedTwiceAndEachRemoveTakesOneSinkOfItsOwnEvent()
        {
            var device = new Joystick(1, "stick", Guid.NewGuid(), Guid.NewGuid());
            // The device keeps its concrete type so the test can read its counters and press
            // buttons, while handlers go through the interface view.
            AxisJoystick joystick = device;
            int downs = 0, ups = 0;
            _IAxisJoystickEvents_ButtonDownEventHandler down = (id, button) => downs++;
            joystick.ButtonDown += down;
            joystick.ButtonDown += down;
            joystick.ButtonUp += (id, button) => ups++;
            joystick.Activate();

            device.PressButton(1);
            // Two ButtonDown adds plus one ButtonUp add give three sinks, and one press runs the
            // doubled handler twice.
            Assert.Equal((3, 2), (device.Point.Advised, downs));
            joystick.ButtonDown -= down;
            device.PressButton(1);
            // One remove drops a single sink; the other registration still runs, so downs goes
            // from 2 to 3.
            Assert.Equal((2, 3), (device.Point.Advised, downs));
            joystick.ButtonDown -= down;
            device.PressButton(1);
            device.ReleaseButton(1);
            // Only the ButtonUp sink is left, so the press adds no down and the release counts one
            // up.
            Assert.Equal((1, 3, 1), (device.Point.Advised, downs, ups));
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            var device = new KeyPad(2, "pad");
            AxisKeyPad keyPad = device;
            int calls = 0;
            _IAxisKeyPadEvents_ButtonDownEventHandler never = (id, button) => { };

            keyPad.ButtonDown -= never;
            // Zero lookups means the remove returned before any connection point was looked up.
            Assert.Equal((0, 0), (device.Point.Advised, device.Lookups));
            keyPad.ButtonDown += (id, button) => calls++;
            keyPad.ButtonDown -= never;
            keyPad.Activate();
            device.PressButton(1);
            // The unmatched remove leaves the one added sink in place, so one press makes one
            // call.
            Assert.Equal((1, 1), (device.Point.Advised, calls));
        }

        [Fact]
        public void ReleasingAJoystickOrKeyPadUnadvisesEverySinkAndAJogDialKeepsItsSinks()
        {
            var joystickDevice = new Joystick(1, "stick", Guid.NewGuid(), Guid.NewGuid());
            var keyPadDevice = new KeyPad(2, "pad");
            var jogDialDevice = new JogDial(3, "dial");
            AxisJoystick joystick = joystickDevice;
            AxisKeyPad keyPad = keyPadDevice;
            AxisJogDial jogDial = jogDialDevice;
            joystick.ButtonDown += (id, button) => { };
            joystick.Error += (id, code, description) => { };
            keyPad.KeyPadAvailable += id => { };
            keyPad.Error += (id, code, description) => { };
            jogDial.JogMove += (id, position) => { };

            joystick.Close();
            keyPad.Close();
            jogDial.Close();
            // Joystick and keypad drop every sink on Close, while the jog dial's single JogMove
            // sink stays advised.
            Assert.Equal((0, 0, 1), (joystickDevice.Point.Advised, keyPadDevice.Point.Advised, jogDialDevice.Point.Advised));

            // A handler added after the release is advised again, on a connection point found anew.
            joystick.StatusChange += (id, oldStatus, newStatus) => { };
            keyPad.ButtonUp += (id, button) => { };
            // The assertion expects one lookup across both adds before Close and one more after
            // the release.
            Assert.Equal((1, 2), (joystickDevice.Point.Advised, joystickDevice.Lookups));
            Assert.Equal((1, 2), (keyPadDevice.Point.Advised, keyPadDevice.Lookups));
        }
    }
}
