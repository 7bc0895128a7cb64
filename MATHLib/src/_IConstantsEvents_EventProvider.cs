/*
 * Wraps a COM object as a connection-point container. Init looks up the connection point for one
 * event interface on it and starts an empty sink-helper list, while the constructor only casts and
 * stores the object.
 */
namespace MATHLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    

    internal sealed partial class _IConstantsEvents_EventProvider
        : _IConstantsEvents_Event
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
            // FindConnectionPoint takes this fixed interface ID and returns the matching outgoing
            // connection point.
            Guid riid = new Guid(new byte[] { 
                200, 0x89, 0x84, 0x6c, 2, 0x6f, 0xaf, 0x44, 0xb6, 0x98, 0xf9, 0x53, 0xcc, 0xa8, 0x69, 0xc2
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IConstantsEvents_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }

        public void Dispose()
        {
            // Runs finalization now, and SuppressFinalize then keeps the garbage collector from
            // running it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
