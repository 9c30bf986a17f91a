using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using System;
using System.Net.Http;
using System.Net.Security;
using System.Reflection;
using System.Runtime;

namespace Esri.ArcGISRuntime.Http
{
    internal static class HttpConfiguration
    {
        /// <summary>
        /// 104,857,600 bytes, that is 100 MiB.
        /// </summary>
        private static long s_cacheMaxSize = (1024 * 1024 * 100);
        /// <summary>
        /// A handler's connection limit comes from this value; it starts at 6 and must be at least
        /// 1.
        /// </summary>
        private static int s_maximumConnectionsPerServer = 6;
        private static bool s_cacheEnabled = true;
        private static Uri s_defaultReferer;
        private static bool s_isDefaultRefererSet;

        /// <summary>
        /// Gets or sets the maximum amount of memory that calls into the ArcGIS REST API can consume.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">Attempted to set negative value.</exception>
        public static long CacheMaxSize
        {
            get => s_cacheMaxSize;
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                s_cacheMaxSize = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache is enabled.
        /// </summary>
        public static bool IsCacheEnabled
        {
            // The runtime switch overrides the setting, so disabling the cache through Switches
            // cannot be undone by setting true.
            get => s_cacheEnabled && !Switches.DisableRequestCache;
            set => s_cacheEnabled = value;
        }

        /// <summary>
        /// Gets or sets the maximum number of connections.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">Attempted to set a value less than 1.</exception>
        public static int MaximumConnectionsPerServer
        {
            get => s_maximumConnectionsPerServer;
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                s_maximumConnectionsPerServer = value;
            }
        }

        public static System.Collections.Generic.IList<System.Net.Http.Headers.ProductInfoHeaderValue> CustomUserAgentValues
        {
            get => UserAgent.CustomUserAgentValues;
            set => UserAgent.CustomUserAgentValues = value;
        }

        public static Uri DefaultReferer
        {
            get
            {
                // Computed once and then cached; a value set through the setter, even null, is
                // never replaced by the derived default.
                if (!s_isDefaultRefererSet)
                {
                    // If we are running on Windows 10, use Package.Current.Id.FamilyName to use as
                    // the default referer value.
#if WINDOWS10_0_17763_0_OR_GREATER
                    try
                    {
                        if (OperatingSystem.IsWindowsVersionAtLeast(10, 0, 10240) && Windows.ApplicationModel.Package.Current != null)
                        {
                            // Use this app's package family name for the domain of the default referer.
                            const string refererFormat = "http://{0}";
                            // Removes every character outside letters, digits, '-' and '.', so the
                            // name is a valid host for the Uri.
                            string refererDomain = System.Text.RegularExpressions.Regex.Replace(
                                Windows.ApplicationModel.Package.Current.Id.FamilyName,
                                "[^a-zA-Z0-9-.]+",
                                string.Empty);

                            s_defaultReferer = new Uri(string.Format(
                                refererFormat,
                                refererDomain));
                        }
                    }
                    catch
                    {
                        // If this fails, we run fallback default case
                    }
#endif

                    // At this point in the logic, s_defaultReferer should be null if we have not yet set it
                    // We try pulling the Full Name from the WPF Application here - will be something like DemoName.App
                    if (s_defaultReferer is null)
                    {
                        // Use reflection to get the active WPF Application's main type name
                        // Type of System.Windows.Application and its Current instance (e.g. DemoName.App)
                        Type applicationType = Type.GetType("System.Windows.Application, PresentationFramework");
                        // Reflection keeps PresentationFramework an optional dependency; when WPF
                        // is not loaded, the result is null.
                        Type currentApplicationType = applicationType?.GetProperty("Current", BindingFlags.Static | BindingFlags.Public)?.GetValue(null)?.GetType();
                        if (currentApplicationType != null &&
                            currentApplicationType.FullName != null &&
                            currentApplicationType != applicationType)
                        {
                            s_defaultReferer = new Uri($"http://{System.Text.RegularExpressions.Regex.Replace(currentApplicationType.FullName, "[^a-zA-Z0-9-.]+", string.Empty)}");
                        }
                    }

                    // Still didn't find anything, use our app domain as the referer by default
                    if (s_defaultReferer is null)
                    {
                        // Last fallback, so the getter never returns null unless null was set
                        // explicitly.
                        s_defaultReferer = new Uri("http://arcgis.com");
                    }

                    s_isDefaultRefererSet = true;
                }

                return s_defaultReferer;
            }
            set
            {
                s_defaultReferer = value;
                s_isDefaultRefererSet = true;
            }
        }

        public static IHttpHandlerFactory CustomHandlerFactory { get; set; }

        public static IHttpMessageInterceptor HttpMessageInterceptor { get; set; }

        public static RemoteCertificateValidationCallback RemoteCertificateValidationCallback { get; set; }
    }
}
