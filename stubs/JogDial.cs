// Stand-in for the module's COM server: plays a jog dial device object, which raises the input that
// it is given as the driver would.
namespace BriraDex.Stubs
{
    public sealed class JogDial : Device, AxisJogDial
    {
        public JogDial(int id, string name)
            : base(id, name, typeof(_IAxisJogDialEvents_Event))
        {
        }

        private _IAxisJogDialEvents_Event Events => (_IAxisJogDialEvents_Event)Provider;

        public event _IAxisJogDialEvents_ButtonDownEventHandler ButtonDown { add => Events.ButtonDown += value; remove => Events.ButtonDown -= value; }

        public event _IAxisJogDialEvents_ButtonUpEventHandler ButtonUp { add => Events.ButtonUp += value; remove => Events.ButtonUp -= value; }

        public event _IAxisJogDialEvents_ShuttleMoveEventHandler ShuttleMove { add => Events.ShuttleMove += value; remove => Events.ShuttleMove -= value; }

        public event _IAxisJogDialEvents_JogMoveEventHandler JogMove { add => Events.JogMove += value; remove => Events.JogMove -= value; }

        public event _IAxisJogDialEvents_ErrorEventHandler Error { add => Events.Error += value; remove => Events.Error -= value; }

        public void PressButton(int button) => Raise<_IAxisJogDialEvents>(sink => sink.ButtonDown(Id, button));

        public void ReleaseButton(int button) => Raise<_IAxisJogDialEvents>(sink => sink.ButtonUp(Id, button));

        public void Jog(int position) => Raise<_IAxisJogDialEvents>(sink => sink.JogMove(Id, position));

        public void Shuttle(int position) => Raise<_IAxisJogDialEvents>(sink => sink.ShuttleMove(Id, position));

        public void ReportError(int errorCode, string description) => Raise<_IAxisJogDialEvents>(sink => sink.Error(Id, errorCode, description));
    }
}
