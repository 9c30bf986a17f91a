using System;

using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Cache entry encryption provider (not available on this platform)
    /// </summary>
    internal class EncryptProvider : IDisposable
    {
        /// <summary>
        /// Gets the instance of our cache encryption provider
        /// </summary>
        public static EncryptProvider EnableEncryptProvider()
        {
            // This always returns null, so callers must handle having no provider.
            return null;
        }

        private EncryptProvider()
        {
        }

        /// <summary>
        /// Dispose method to remove our instance
        /// </summary>
        public void Dispose()
        {
        }

    }
}
