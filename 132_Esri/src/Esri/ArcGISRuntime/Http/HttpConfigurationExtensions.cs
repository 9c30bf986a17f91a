using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
	/// Utility extension methods for configuring ArcGIS components.
	/// </summary>
	public static class HttpConfigurationExtensions
        {
                /// <summary>
                /// Configures the HTTP interface used by ArcGIS components.
                /// </summary>
                /// <param name="configuration">Current <see cref="IArcGISConfiguration"/>.</param>
                /// <param name="configureHttp"><see cref="Action{IArcGISHttpConfiguration}"/> to initialize the HTTP client.</param>
                /// <returns>The passed in <paramref name="configuration"/>.</returns>
                public static IArcGISConfiguration ConfigureHttp(
                        this IArcGISConfiguration configuration,
                        Action<IArcGISHttpConfiguration> configureHttp)
                {
                        // Each call creates a new marker object. Every fluent method below writes
                        // to the static HttpConfiguration, so these settings are process-wide and
                        // not tied to this instance.
                        var http = new ArcGISHttpConfiguration();
                        // A null action is ignored, and the configuration is returned unchanged.
                        configureHttp?.Invoke(http);

                        return configuration;
                }

                /// <summary>
                /// Specifies whether to use the HTTP response cache for all REST requests.
                /// </summary>
                public static IArcGISHttpConfiguration UseResponseCache(this IArcGISHttpConfiguration configuration, bool enable)
                {
                        // Only the built-in configuration object applies settings; other
                        // IArcGISHttpConfiguration implementations are returned unchanged.
                        if (configuration is ArcGISHttpConfiguration)
                                HttpConfiguration.IsCacheEnabled = enable;

                        return configuration;
                }

		/// <summary>
		/// Specifies the interceptor applied to HTTP messages.
		/// </summary>
		public static IArcGISHttpConfiguration UseHttpMessageInterceptor(this IArcGISHttpConfiguration configuration, IHttpMessageInterceptor interceptor)
		{
			if (configuration is ArcGISHttpConfiguration)
				HttpConfiguration.HttpMessageInterceptor = interceptor;

			return configuration;
		}

                /// <summary>
                /// Configures the maximum size, in bytes, that the HTTP response cache may grow to.
                /// </summary>
                public static IArcGISHttpConfiguration UseResponseCacheSize(this IArcGISHttpConfiguration configuration, long maxSize)
                {
                        if (configuration is ArcGISHttpConfiguration)
                                HttpConfiguration.CacheMaxSize = maxSize;

                        return configuration;
                }

                /// <summary>
                /// Configures the maximum number of HTTP connections that will be maintained to each individual server.
                /// </summary>
                public static IArcGISHttpConfiguration UseMaxConnectionsPerServer(this IArcGISHttpConfiguration configuration, int maxConnections)
                {
                        if (configuration is ArcGISHttpConfiguration)
                                HttpConfiguration.MaximumConnectionsPerServer = maxConnections;

                        return configuration;
                }

                /// <summary>
                /// Configures the default value of the Referer header sent with each HTTP request.
                /// </summary>
                /// <remarks>
                /// Some ArcGIS services require validation of either the Referer or Origin/CORS header.
                /// Never set this to a <see cref="Uri"/> that is outside of your control.
                /// If you do not wish to set the referer, create a <see cref="Uri"/> with a value of null,
                /// and pass that <see cref="Uri"/> into this method. This will override the default setting.
                /// </remarks>
                public static IArcGISHttpConfiguration UseDefaultReferer(this IArcGISHttpConfiguration configuration, Uri defaultReferer)
                {
                        if (configuration is ArcGISHttpConfiguration)
                                HttpConfiguration.DefaultReferer = defaultReferer;

                        return configuration;
                }

                /// <summary>
                /// Configures the additional UserAgent values sent with each HTTP request.
                /// </summary>
                public static IArcGISHttpConfiguration AddUserAgentValue(this IArcGISHttpConfiguration configuration, System.Net.Http.Headers.ProductInfoHeaderValue value)
                {
                        if (configuration is ArcGISHttpConfiguration)
                        {
                                HttpConfiguration.CustomUserAgentValues?.Add(value);
                                UserAgent.ResetUserAgentString();
                        }

                        return configuration;
                }

                public static IArcGISHttpConfiguration AddUserAgentValue(this IArcGISHttpConfiguration configuration, string comment)
                {
                        // A name that is no product token (spaces, parentheses) is sent as a comment.
                        if (System.Net.Http.Headers.ProductInfoHeaderValue.TryParse(comment, out var value))
                                return AddUserAgentValue(configuration, value);
                        return AddUserAgentValue(configuration, new System.Net.Http.Headers.ProductInfoHeaderValue("(" + comment + ")"));
                }

                public static IArcGISHttpConfiguration AddUserAgentValue(this IArcGISHttpConfiguration configuration, string comment, string productVersion)
                {
                        // ProductInfoHeaderValue validates the product and version tokens, so
                        // invalid text throws here.
                        return AddUserAgentValue(configuration, new System.Net.Http.Headers.ProductInfoHeaderValue(comment, productVersion));
                }

                /// <summary>
                /// Configures the type of <see cref="HttpMessageHandler"/> to be used for HTTP requests.
                /// </summary>
                /// <typeparam name="T">Type of <see cref="HttpMessageHandler"/> for HTTP requests.</typeparam>
                public static IArcGISHttpConfiguration UseHttpMessageHandler<T>(this IArcGISHttpConfiguration configuration) where T : HttpMessageHandler, new()
                {
                        if (configuration is ArcGISHttpConfiguration)
                                HttpConfiguration.CustomHandlerFactory = new HttpClientHelper.DefaultHandlerFactory<T>();

                        return configuration;
                }

                /// <summary>
                /// Configures the callback used to validate server certificates.
                /// </summary>
                public static IArcGISHttpConfiguration UseRemoteServerCertificateValidationCallback(this IArcGISHttpConfiguration configuration, RemoteCertificateValidationCallback callback)
                {
                        if (configuration is ArcGISHttpConfiguration)
                                HttpConfiguration.RemoteCertificateValidationCallback = callback;

                        return configuration;
                }
        }
}
