/*
 * Gives each of the seven viewer-library event providers a Finalize method that passes three
 * things to one shared Release routine: its connection point field, its list of sink helpers and a
 * cookie lookup. Release unadvises each listed sink by its cookie, releases the connection point's
 * COM reference and then clears the caller's field through the ref parameter. The lambdas differ
 * only in the sink-helper type they cast to.
 */
namespace CADVIEWLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// What each provider's Finalize does, as a finaliser of such a provider does: unadvise every
    /// sink still listed and release the connection point, errors swallowed.
    /// </summary>
    internal static class EventProviderCleanup {
        /// <summary>
        /// point is passed by ref so that the provider's own field ends up null; cookie maps a
        /// listed sink object to its advise cookie.
        /// </summary>
        internal static void Release(object provider, ref IConnectionPoint point, ArrayList sinks, Func<object, int> cookie) {
            // Holds the provider object's monitor for the whole walk and release.
            lock (provider) {
                try {
                    if (point != null) {
                        foreach (object sink in sinks) {
                            // An exception from any Unadvise call or cookie cast leaves the loop
                            // at once and skips ReleaseComObject for that point.
                            point.Unadvise(cookie(sink));
                        }
                        Marshal.ReleaseComObject(point);
                    }
                }
                catch (Exception) {
                }
                // Runs after the catch, so the field is cleared whether or not the release
                // succeeded; a second call then finds null and does nothing.
                point = null;
            }
        }
    }

    internal sealed partial class _IViewerEvents_EventProvider {
        private void Finalize() {
            // The lambda casts each list entry to this provider's sink helper and reads its
            // m_dwCookie.
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IViewerEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IObject3DEvents_EventProvider {
        private void Finalize() {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IObject3DEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IMaterialEvents_EventProvider {
        private void Finalize() {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IMaterialEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IClippersEvents_EventProvider {
        private void Finalize() {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_IClippersEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ILampEvents_EventProvider {
        private void Finalize() {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ILampEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ISourcesEvents_EventProvider {
        private void Finalize() {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ISourcesEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _ISceneEvents_EventProvider {
        private void Finalize() {
            EventProviderCleanup.Release(this, ref this.m_ConnectionPoint, this.m_aEventSinkHelpers, s => ((_ISceneEvents_SinkHelper)s).m_dwCookie);
        }
    }
}
