// Stand-in for the module's COM server: plays a keypad device object, which keeps each key's back
// light and raises the input that it is given as the driver would.
namespace BriraDex.Stubs
{
    using System.Collections.Generic;

    public sealed class KeyPad : Device, AxisKeyPad
    {
        public KeyPad(int id, string name)
            : base(id, name, typeof(_IAxisKeyPadEvents_Event))
        {
        }

        public Dictionary<int, bool> BackLights { get; } = new Dictionary<int, bool>();

        private _IAxisKeyPadEvents_Event Events => (_IAxisKeyPadEvents_Event)Provider;

        public void SetBackLight(int theKey, bool theState) => BackLights[theKey] = theState;

        public event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown { add => Events.ButtonDown += value; remove => Events.ButtonDown -= value; }

        public event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp { add => Events.ButtonUp += value; remove => Events.ButtonUp -= value; }

        public event _IAxisKeyPadEvents_KeyPadAvailableEventHandler KeyPadAvailable { add => Events.KeyPadAvailable += value; remove => Events.KeyPadAvailable -= value; }

        public event _IAxisKeyPadEvents_ErrorEventHandler Error { add => Events.Error += value; remove => Events.Error -= value; }

        public void PressButton(int button) => Raise<_IAxisKeyPadEvents>(sink => sink.ButtonDown(Id, button));

        public void ReleaseButton(int button) => Raise<_IAxisKeyPadEvents>(sink => sink.ButtonUp(Id, button));

        public void BecomeAvailable() => Raise<_IAxisKeyPadEvents>(sink => sink.KeyPadAvailable(Id));

        public void ReportError(int errorCode, string description) => Raise<_IAxisKeyPadEvents>(sink => sink.Error(Id, errorCode, description));
    }
}
