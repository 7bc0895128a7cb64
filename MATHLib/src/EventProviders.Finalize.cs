/*
 * Adds a Finalize method to each of the twelve math-library event providers, each delegating to
 * the shared Release routine. Each one passes its connection point field, its ArrayList of sink
 * helpers and a lambda that reads a helper's cookie. Release runs under the provider's monitor,
 * unadvises the listed sinks in list order, drops the connection point's runtime-callable-wrapper
 * reference and finally sets the field to null. Any exception raised inside is caught and dropped.
 */
namespace MATHLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// What each provider's Finalize does, as a finaliser of such a provider does: unadvise every
    /// sink still listed and release the connection point, errors swallowed.
    /// </summary>
    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Unadvise takes the cookie the connection point issued at Advise, read here from each
        /// sink through the cookie function.
        /// </summary>
        internal static void Release(object provider, ref IConnectionPoint point, ArrayList sinks, Func<object, int> cookie)
        {
            lock (provider)
            {
                try
                {
                    // A null point means nothing was connected or Release has already run, so the
                    // sink list is not touched.
                    if (point != null)
                    {
                        // An empty list goes straight to releasing the point; a null list throws
                        // inside the try, and point is still cleared below.
                        foreach (object sink in sinks)
                        {
                            // The first failing Unadvise ends the loop, and the sinks after it
                            // stay advised.
                            point.Unadvise(cookie(sink));
                        }
                        // ReleaseComObject decrements the wrapper's reference count; once the
                        // count reaches zero, other managed references to the same wrapper find it
                        // detached.
                        Marshal.ReleaseComObject(point);
                    }
                }
                catch (Exception)
                {
                }
                // Clearing the field after the catch makes a repeated call a no-op.
                point = null;
            }
        }
    }

    internal sealed partial class _IArgumentsEvents_EventProvider
    {
        private void Finalize()
        {
            // Casts each list entry to the arguments sink helper to obtain its cookie; the methods
            // below differ only in that type.
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IArgumentsEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ICallBackEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ICallBackEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ICallBacksEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ICallBacksEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IConstantsEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IConstantsEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IFunctionEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IFunctionEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IFunctionsEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IFunctionsEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IInterpreterEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IInterpreterEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ISyntaxEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ISyntaxEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ITokenEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ITokenEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ITokensEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ITokensEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IVariableEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IVariableEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IVariablesEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IVariablesEvents_SinkHelper)s).m_dwCookie);
        }
    }
}
