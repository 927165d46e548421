// Stand-in for the module's COM server: plays the connection point of a device object, which keeps
// the sinks that the library's event providers advise.
namespace BriraDex.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid iid;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public ConnectionPoint(Guid iid)
        {
            this.iid = iid;
        }

        /// <summary>
        /// How many sinks are advised now, for checks.
        /// </summary>
        public int Advised => sinks.Count;

        /// <summary>
        /// A copy, so that a handler may add or remove handlers while the sinks are called.
        /// </summary>
        internal List<object> Sinks => new List<object>(sinks.Values);

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
