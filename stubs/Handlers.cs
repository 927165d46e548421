// Stand-in for the module's COM server: plays the joystick, keypad and jog dial handler objects,
// which hold the devices attached to them (attaching plays plugging a device in) in attach order.
namespace BriraDex.Stubs
{
    using System;
    using System.Collections.Generic;

    public abstract class DeviceHandler<TDevice> where TDevice : Device
    {
        private readonly List<TDevice> devices = new List<TDevice>();

        public void Attach(TDevice device) => devices.Add(device);

        protected int Count => devices.Count;

        protected TDevice At(int index) => devices[index];

        /// <summary>
        /// The first matching device, or null.
        /// </summary>
        protected TDevice Find(Predicate<TDevice> match) => devices.Find(match);
    }

    public sealed class JoystickHandler : DeviceHandler<Joystick>, AxisJoystickHandler
    {
        public int EnumerateJoysticks() => Count;

        public AxisJoystick GetJoystick(int index) => At(index);

        public AxisJoystick GetJoystickById(int joystickId) => Find(joystick => joystick.Id == joystickId);

        public AxisJoystick GetJoystickByName(string Name) => Find(joystick => joystick.Name == Name);

        public AxisJoystick GetJoystickByGuid(string instanceGuid) => Guid.TryParse(instanceGuid, out Guid guid) ? Find(joystick => joystick.InstanceGuid == guid) : null;

        public AxisJoystick GetJoystickByProductGuid(string ProductGuid) => Guid.TryParse(ProductGuid, out Guid guid) ? Find(joystick => joystick.ProductGuid == guid) : null;
    }

    public sealed class KeyPadHandler : DeviceHandler<KeyPad>, AxisKeyPadHandler
    {
        public int EnumerateKeyPads() => Count;

        public AxisKeyPad GetKeyPad(int index) => At(index);

        public AxisKeyPad GetKeyPadById(int keyPadId) => Find(keyPad => keyPad.Id == keyPadId);

        public AxisKeyPad GetKeyPadByName(string Name) => Find(keyPad => keyPad.Name == Name);
    }

    public sealed class JogDialHandler : DeviceHandler<JogDial>, AxisJogDialHandler
    {
        public int EnumerateJogDials() => Count;

        public AxisJogDial GetJogDial(int index) => At(index);

        public AxisJogDial GetJogDialById(int jogDialId) => Find(jogDial => jogDial.Id == jogDialId);

        public AxisJogDial GetJogDialByName(string Name) => Find(jogDial => jogDial.Name == Name);
    }
}
