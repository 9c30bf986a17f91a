using Esri.ArcGISRuntime.ArcGISServices;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Extension methods for the ArcGIS configuration.
    /// </summary>
    public static class ArcGISConfigurationExtensions
    {
        /// <summary>
        /// Assigns an API Key to the application if the configuration has not been configured. If the configuration is already configured, this method has no effect.
        /// </summary>
        /// <param name="configuration">The ArcGIS configuration</param>
        /// <param name="apiKey">The API key</param>
        /// <returns>The configuration used with the fluent-style API.</returns>
        public static IArcGISConfiguration UseApiKey(this IArcGISConfiguration configuration, string? apiKey)
        {
            // Any other IArcGISConfiguration implementation makes this a no-op; either way the
            // same instance is returned so calls can be chained.
            if (configuration is ArcGISConfiguration)
            {
                // Writes process-wide state, so the last call wins for every configuration, and a
                // null key is passed on as is.
                ArcGISRuntimeEnvironment.ApiKey = apiKey;
            }
            return configuration;
        }

        /// <summary>
        /// Assigns a license to your application if the configuration has not been configured. If the configuration is already configured, this method has no effect.
        /// </summary>
        /// <param name="configuration">The ArcGIS configuration</param>
        /// <param name="license">The license key</param>
        /// <returns>The configuration used with the fluent-style API.</returns>
        public static IArcGISConfiguration UseLicense(this IArcGISConfiguration configuration, string? license)
        {
            // Same type gate as UseApiKey: only the library's own configuration applies the
            // licence, and the input is returned for chaining.
            if (configuration is ArcGISConfiguration)
            {
                ArcGISRuntimeEnvironment.SetLicense(license);
            }
            return configuration;
        }

        /// <summary>
        /// Assigns a license to your application if the configuration has not been configured. If the configuration is already configured, this method has no effect.
        /// </summary>
        /// <param name="configuration">The ArcGIS configuration</param>
        /// <param name="license">The license key</param>
        /// <param name="extensions">Optional extension strings that further define the license as deployment-specific. These can be passed in before or after a license string has been set.</param>
        /// <returns>The configuration used with the fluent-style API.</returns>
        public static IArcGISConfiguration UseLicense(this IArcGISConfiguration configuration, string? license, params string[] extensions)
        {
            // This overload forwards the extension strings with the licence in a single call; an
            // empty params array still calls this overload.
            if (configuration is ArcGISConfiguration)
            {
                ArcGISRuntimeEnvironment.SetLicense(license, extensions);
            }
            return configuration;
        }

        /// <summary>
        /// Sets the level of detail for representing curves using straight-line segments from ArcGIS service resources.
        /// </summary>
        /// <returns>The configuration used with the fluent-style API.</returns>
        public static IArcGISConfiguration UseServiceCurveGeometryMode(this IArcGISConfiguration configuration, ServiceCurveGeometryMode mode)
        {
            // The curve mode is a global environment setting, so it also affects work started
            // before this call.
            if (configuration is ArcGISConfiguration)
            {
                ArcGISRuntimeEnvironment.ServiceCurveGeometryMode = mode;
            }
            return configuration;
        }
    }
}
