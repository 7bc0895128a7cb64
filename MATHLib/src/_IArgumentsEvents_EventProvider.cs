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
    
    

    internal sealed partial class _IArgumentsEvents_EventProvider
        : _IArgumentsEvents_Event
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
                0x85, 0x24, 0xdb, 0x53, 0xe9, 2, 0x9a, 0x41, 0xad, 0xae, 11, 0x58, 240, 14, 0x2b, 6
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IArgumentsEvents_EventProvider(object RCWObj)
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
