// Stand-in for the module's COM server: plays what every device object shares (its id and name, its
// one connection point, switching on and off) and the COM runtime's event hookup, which creates the
// event provider named by [ComEventInterface], routes the device's event adds and removes to it and
// disposes it when the device is released.
namespace BriraDex.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public abstract class Device : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly ComEventInterfaceAttribute events;
        private object provider;
        private bool active;
        private bool closed;

        /// <param name="eventInterface">The device's _IAxis…Events_Event interface.</param>
        protected Device(int id, string name, Type eventInterface)
        {
            Id = id;
            Name = name;
            events = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            Point = new ConnectionPoint(events.SourceInterface.GUID);
        }

        public int Id { get; }

        public string Name { get; }

        public ConnectionPoint Point { get; }

        /// <summary>
        /// How many times the device was asked for its connection point, for checks.
        /// </summary>
        public int Lookups { get; private set; }

        /// <summary>
        /// The one provider of this device, created at its first event add or remove.
        /// </summary>
        protected object Provider => provider ??= Activator.CreateInstance(events.EventProvider, this);

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Lookups++;
            if (riid != events.SourceInterface.GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = Point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void Activate() => active = true;

        public void DeActivate() => active = false;

        /// <summary>
        /// Ends the device and disposes its provider, as the runtime's release does.
        /// </summary>
        public void Close()
        {
            closed = true;
            (provider as IDisposable)?.Dispose();
        }

        /// <summary>
        /// Hardware input: calls every advised sink through the source interface, as the driver
        /// does, while the device is active and not closed.
        /// </summary>
        protected void Raise<TSource>(Action<TSource> call)
        {
            if (!active || closed)
                return;
            foreach (TSource sink in Point.Sinks)
                call(sink);
        }
    }
}
