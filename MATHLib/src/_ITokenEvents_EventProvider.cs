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
    
    

    internal sealed partial class _ITokenEvents_EventProvider
        : _ITokenEvents_Event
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
                0xce, 0x87, 0x99, 230, 0x80, 0x42, 0x9b, 0x48, 0x90, 0x69, 200, 0xa9, 0x71, 0xf5, 0x5e, 0x8b
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _ITokenEvents_EventProvider(object RCWObj)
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
