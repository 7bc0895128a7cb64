/*
 * Keeps a COM object cast to IConnectionPointContainer. Init uses it to find the connection point
 * of one event interface and resets the sink-helper list to empty, while construction makes no COM
 * call beyond the cast.
 */
namespace MATHLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    

    internal sealed partial class _IFunctionsEvents_EventProvider
        : _IFunctionsEvents_Event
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
            // The fixed interface ID selects which outgoing connection point FindConnectionPoint
            // returns.
            Guid riid = new Guid(new byte[] { 
                0xf5, 0x29, 0x84, 0x52, 0xf5, 0xa6, 0x1a, 0x4a, 0x88, 0x4a, 0x75, 0x63, 0x12, 0x69, 0x76, 0x90
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IFunctionsEvents_EventProvider(object RCWObj)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }

        public void Dispose()
        {
            // Finalization runs now, so SuppressFinalize prevents a second run by the garbage
            // collector.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
