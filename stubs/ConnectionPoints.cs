// STAND-IN, not the real thing: the COM side of connection-point events. There is no COM here
// (no ole32 under Mono), so nothing hands a COM object's events to the interop providers. This
// container keeps one connection point per source interface; each point keeps the sinks advised
// to it, and Fire calls them. ComEvents.Provider does what the runtime does for a COM object: it
// reads the ComEventInterface attribute of an _IxxxEvents_Event interface and creates the
// provider named there over a container.
// What it cannot do: Marshal.ReleaseComObject, which a provider calls when its last handler is
// removed, needs a real COM object and throws on this managed connection point.
namespace ComStubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPointContainer : IConnectionPointContainer
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        internal const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>
        /// One connection point for each source interface, found by the interface's GUID.
        /// </summary>
        public ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type t in sourceInterfaces)
            {
                m_Points[t.GUID] = new ConnectionPoint(this, t.GUID);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!m_Points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Calls every sink advised to the connection point of TSink, in the order advised.
        /// </summary>
        public void Fire<TSink>(Action<TSink> call)
        {
            foreach (object sink in m_Points[typeof(TSink).GUID].Sinks)
            {
                call((TSink)sink);
            }
        }

        /// <summary>
        /// How many sinks are advised to the connection point of the source interface.
        /// </summary>
        public int SinkCount(Type sourceInterface)
        {
            return m_Points[sourceInterface.GUID].Sinks.Length;
        }
    }

    public sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly ConnectionPointContainer m_Container;
        private readonly Guid m_Iid;
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private int m_LastCookie;

        internal ConnectionPoint(ConnectionPointContainer container, Guid iid)
        {
            m_Container = container;
            m_Iid = iid;
        }

        internal object[] Sinks
        {
            get { lock (m_Sinks) { return m_Sinks.Values.ToArray(); } }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // A sink must implement the source interface, as QueryInterface would check.
            if (pUnkSink == null || !pUnkSink.GetType().GetInterfaces().Any(i => i.GUID == m_Iid))
            {
                throw new COMException("The sink does not implement " + m_Iid, ConnectionPointContainer.CONNECT_E_CANNOTCONNECT);
            }
            lock (m_Sinks)
            {
                pdwCookie = ++m_LastCookie;
                m_Sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (m_Sinks)
            {
                if (!m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("Unknown cookie " + dwCookie, ConnectionPointContainer.CONNECT_E_NOCONNECTION);
                }
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = m_Iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = m_Container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    public static class ComEvents
    {
        /// <summary>
        /// Creates the event provider that the ComEventInterface attribute of TEvent names, over
        /// the given connection point container, and returns it as TEvent.
        /// </summary>
        public static TEvent Provider<TEvent>(object container) where TEvent : class
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { container }, null);
        }
    }
}
