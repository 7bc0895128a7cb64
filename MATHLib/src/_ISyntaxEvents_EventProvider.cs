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
    
    

    internal sealed partial class _ISyntaxEvents_EventProvider
        : _ISyntaxEvents_Event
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
                0x58, 0x13, 0xfe, 0x57, 0x42, 0x20, 0x12, 0x44, 0xab, 0x77, 0x1b, 0xe2, 0xec, 0xf9, 0xc0, 0xcb
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _ISyntaxEvents_EventProvider(object RCWObj)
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
