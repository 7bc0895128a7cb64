/*
 * Bridges COM connection-point events to .NET delegates. The provider wraps a connection point
 * container and looks up one connection point lazily, when the first handler is added. Each added
 * delegate gets a new sink helper that is advised and kept, with its cookie, in a list. Removing a
 * delegate unadvises its helper, and when the last one goes, or on Dispose, the connection point
 * is released and the state reset, so a later add starts over through Init. All entry points lock
 * on the provider instance.
 */
namespace PSELib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed class _IEngineEvents_EventProvider : _IEngineEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per advised delegate, in the order added; null until Init runs and again
        /// after the last remove or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Init only runs while m_ConnectionPoint is null, so the helper list is recreated each
            // time the connection is set up again.
            Guid riid = new Guid(new byte[] { 0xc1, 0x7a, 100, 220, 0x21, 0x5d, 20, 0x42, 0x84, 0x19, 0xb5, 0x92, 0xa9, 0xf8, 0xe3, 0xf6 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ValueEx(_IEngineEvents_ValueExEventHandler value)
        {
            _IEngineEvents_SinkHelper helper;
            int pdwCookie = 0;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IEngineEvents_SinkHelper();
                // Advise runs before the helper is stored, so if it throws the list is unchanged;
                // the returned cookie is what Unadvise needs later.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ValueExDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Handlers still attached are unadvised and the connection point released, as the last
            // remove does; errors are swallowed, as the other providers' cleanup does.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IEngineEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // These fields are cleared even when Unadvise throws, so a later add calls Init
                // again.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }

        public void remove_ValueEx(_IEngineEvents_ValueExEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Reading count once is enough because the method returns right after the only
                    // RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IEngineEvents_SinkHelper helper = (_IEngineEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_ValueExDelegate != null)
                        {
                            // Delegate Equals compares target and method, so only the first
                            // matching helper is removed; a delegate added twice needs two
                            // removes.
                            if (helper.m_ValueExDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was taken before RemoveAt, so count <= 1 means the list is
                                // now empty; with one helper, count is 1 and the connection is
                                // torn down.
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
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public _IEngineEvents_EventProvider(object pointContainer)
        {
            // Only the cast happens here, so a non-container object throws InvalidCastException
            // now, while the connection point lookup waits for the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pointContainer;
        }
    }
}
