// Stand-in for the connection points of an ActiveX control, which can't be created here (no
// COM). It plays both parts a control exposes to an event provider: the container that finds the
// point for an interface id, and that point, which keeps each advised sink under a new cookie.
// The tests call the kept sinks as the control would fire its events.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable CS0618 // the event providers take the obsolete UCOM interfaces

namespace Stubs
{
    public sealed class ConnectionPoint : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        // CONNECT_E_NOCONNECTION, the HRESULT a control gives for an unknown interface or cookie.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly Guid sourceInterface;
        private int lastCookie;

        /// <summary>
        /// The control fires the events of this one source interface.
        /// </summary>
        public ConnectionPoint(Guid sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        /// <summary>
        /// Every interface id asked for, in order.
        /// </summary>
        public List<Guid> Requests { get; } = new List<Guid>();

        /// <summary>
        /// The advised sinks, by cookie.
        /// </summary>
        public Dictionary<int, object> Sinks { get; } = new Dictionary<int, object>();

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            Requests.Add(riid);
            if (riid != sourceInterface)
            {
                throw new COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink under cookie " + dwCookie, NoConnection);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
