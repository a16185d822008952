// Stand-in: the COM side of the ActiveX data controls (grid, combo, drop-down), which can't be had
// here. It is the control's connection point container and the one connection point of the event
// interface it is made with: it keeps each advised sink under its cookie, drops it on Unadvise and
// calls every advised sink when told to raise an event.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class PontoConexao : IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Guid fInterface;
        readonly Dictionary<int, object> fSinks = new Dictionary<int, object>();
        int fUltimoCookie;

        public PontoConexao(Type interfaceEventos)
        {
            fInterface = interfaceEventos.GUID;
        }

        /// <summary>
        /// Sinks advised and not yet unadvised.
        /// </summary>
        public int Conectados
        {
            get { return fSinks.Count; }
        }

        /// <summary>
        /// Calls the event on every advised sink, in the order they were advised.
        /// </summary>
        public void Raise(Action<object> evento)
        {
            foreach (object sink in new List<object>(fSinks.Values))
                evento(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != fInterface)
                throw new COMException("Interface de eventos sem ponto de conex\u00e3o.", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++fUltimoCookie;
            fSinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            fSinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
