/*
 * Holds a COM object as a connection-point container. Init asks it for the connection point of one
 * event interface and sets up a new, empty list for sink helpers, and the constructor does nothing
 * but the cast.
 */
namespace MATHLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    

    internal sealed partial class _IVariablesEvents_EventProvider
        : _IVariablesEvents_Event
        , IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The container is searched by this fixed interface ID, and the point it finds is
            // stored for later Advise calls.
            Guid riid = new Guid(new byte[] { 
                0xe7, 0xa5, 15, 0x65, 0xd1, 0xb5, 0xc6, 0x44, 0x8c, 0x54, 0xf5, 0xd7, 0x80, 0xb1, 0x57, 10
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IVariablesEvents_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }

        public void Dispose()
        {
            // Cleanup runs at once here, and SuppressFinalize stops the garbage collector from
            // repeating it.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
