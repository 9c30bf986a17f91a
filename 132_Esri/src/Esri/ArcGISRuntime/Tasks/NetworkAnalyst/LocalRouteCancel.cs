/*
 * Ties a CancellationToken to a native route-cancel handle. Cancelling the token calls Cancel,
 * which forwards to the handle, and Dispose releases both the token registration and the handle.
 * Because the constructor is private, instances come from Create, which wraps any construction
 * failure in a localized exception.
 */
#pragma warning disable 1591

using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Threading;


namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    // Local task

    internal sealed class LocalRouteCancel : RouteCancel, IDisposable
    {
        internal RuntimeCoreNet.CoreRouteCancel Handle { get; set; }

        private CancellationTokenRegistration registration;

        private LocalRouteCancel(CancellationToken cancellationToken)
        {
            ArcGISRuntimeEnvironment.Initialize();

            Handle = new RuntimeCoreNet.CoreRouteCancel();
            // Handle is assigned first because Register runs the callback at once if the token is
            // already cancelled.
            registration = cancellationToken.Register(() => this.Cancel());
        }

        // factory because exception should not be thrown out of the constructor
        internal static LocalRouteCancel Create(CancellationToken cancellationToken)
        {
            try
            {
                return new LocalRouteCancel(cancellationToken);
            }
            catch (Exception exception)
            {
                // Any failure, including one from runtime initialization, is rethrown with the
                // resource message and the original exception as its inner exception.
                throw new Exception(
                    Resources.GetString("NetworkAnalyst_CancellationError"),
                    exception);
            }
        }

        public override void Cancel()
        {
            try
            {
                Handle.Cancel();
            }
            catch (Exception exception)
            {
                throw new Exception(
                    Resources.GetString("NetworkAnalyst_CancellationError"),
                    exception);
            }
        }

        #region - Dispose -

        public void Dispose()
        {
            DisposeHelper();
            GC.SuppressFinalize(this);
        }

        private void DisposeHelper()
        {
            // The null check makes repeat calls do nothing. The registration is removed before the
            // handle is freed, so the token can no longer reach a disposed handle.
            if (Handle != null)
            {
                this.registration.Dispose();

                Handle.Dispose();
                Handle = null;
            }
        }

        ~LocalRouteCancel() { DisposeHelper(); }

        #endregion
    }
}
