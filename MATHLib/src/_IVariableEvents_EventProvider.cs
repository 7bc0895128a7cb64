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
    
    

    internal sealed partial class _IVariableEvents_EventProvider
        : _IVariableEvents_Event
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
                0x42, 0x16, 0x55, 0x94, 0x2c, 0x5f, 0x58, 0x4d, 130, 0x15, 0x2e, 0xdd, 12, 0, 0xff, 0x15
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IVariableEvents_EventProvider(object RCWObj)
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
