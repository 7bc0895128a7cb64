/*
 * Lets managed code subscribe CallBack and Step handlers to a COM object's interpreter event
 * interface. Each add call lets Init find the connection point on first use, registers a new sink
 * helper with Advise and keeps the returned cookie in it. Remove calls search the helper list for
 * the handler and Unadvise its cookie, and after the last helper they release the connection point
 * so a later add starts over. All add and remove calls lock on the instance, so two of them never
 * change the list and connection point at once.
 */
namespace MATHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    

    internal sealed partial class _IInterpreterEvents_EventProvider
        : _IInterpreterEvents_Event
        , IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_CallBack(_IInterpreterEvents_CallBackEventHandler handler)
        {
            // A null connection point means there are no subscriptions yet or the last one was
            // removed. Init then finds the point again and replaces the helper list.
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            int pdwCookie = 0;
            // Every add makes its own helper and Advise call, so adding the same handler twice
            // gives two separate subscriptions, each with its own cookie.
            _IInterpreterEvents_SinkHelper helper = new _IInterpreterEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(helper, out pdwCookie);
            // The cookie is kept so that a remove call can pass it to Unadvise.
            helper.m_dwCookie = pdwCookie;
            helper.m_CallBackDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_Step(_IInterpreterEvents_StepEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            int pdwCookie = 0;
            _IInterpreterEvents_SinkHelper helper = new _IInterpreterEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(helper, out pdwCookie);
            helper.m_dwCookie = pdwCookie;
            helper.m_StepDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
                0x42, 0xa7, 0xc6, 0xa5, 110, 0x90, 0x36, 0x42, 0xbb, 0x2c, 0x4d, 0x79, 0xca, 0xe1, 0x1a, 0xfb
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_CallBack(_IInterpreterEvents_CallBackEventHandler handler)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IInterpreterEvents_SinkHelper helper = (_IInterpreterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only the first helper whose CallBack delegate equals the handler is removed,
                    // and helpers that hold only a Step delegate are skipped.
                    if ((helper.m_CallBackDelegate != null) && helper.m_CallBackDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was read before RemoveAt, so count <= 1 means the list is now
                        // empty. The connection point is released, both fields are reset, and the
                        // next add calls Init again. Example: one handler added and then removed
                        // gives count 1 here.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_Step(_IInterpreterEvents_StepEventHandler handler)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IInterpreterEvents_SinkHelper helper = (_IInterpreterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // This is the same search as remove_CallBack but matches the Step delegate,
                    // and a handler that is not found leaves everything unchanged.
                    if ((helper.m_StepDelegate != null) && helper.m_StepDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        public _IInterpreterEvents_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
