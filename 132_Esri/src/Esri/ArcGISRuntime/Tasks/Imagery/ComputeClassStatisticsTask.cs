using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using WinSize = System.Windows.Size;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{    
    /// <summary>
    /// Calculates class statistics from an image service.
    /// </summary>
    public sealed class ComputeClassStatisticsTask : TaskBase
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ComputeClassStatisticsTask"/> class with the underlying image service specified in the serviceUri parameter.
        /// </summary>
        /// <param name="serviceUri">The Uri of the image service.</param>
        public ComputeClassStatisticsTask(Uri serviceUri)
            : base(serviceUri)
        {
        }

        /// <summary>
        /// Retrieves the class statistics described in the <paramref name="parameter"/> parameter from an image service.
        /// </summary>
        /// <param name="parameter">The input class statistics for the image.</param>
        /// <returns>The class statistics as a <see cref="ComputeClassStatisticsResult"/>.</returns>
        public Task<ComputeClassStatisticsResult> ComputeClassStatisticsAsync(ComputeClassStatisticsParameters parameter)
        {
            return ComputeClassStatisticsAsync(parameter, CancellationToken.None);
        }

        /// <summary>
        /// Retrieves the class statistics described in the <paramref name="parameter"/> parameter from an image service.
        /// </summary>
        /// <param name="parameter">The input class statistics for the image.</param>
        /// <param name="cancellationToken">Provides the capability to cancel at any point.</param>
        /// <returns>The class statistics as a <see cref="ComputeClassStatisticsResult"/>.</returns>
        public async Task<ComputeClassStatisticsResult> ComputeClassStatisticsAsync(ComputeClassStatisticsParameters parameter, CancellationToken cancellationToken)
        {
            //ValidateParameters
            ValidateParameters();

            //GetImageService ClassStatistics Response
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);
            // Null parameters still send a request, with only f and token.
            var queryParams = GetParameters(parameter) ?? new Dictionary<string, string>();
            queryParams.Add("f", "json");
            if (!string.IsNullOrEmpty(Token))
                queryParams.Add("token", Token);

            // The operation name is appended to the original service string, so a trailing slash
            // in the URI would give a double slash.
            using (var responseMessage = await client.GetOrPostAsync(string.Format("{0}/computeClassStatistics", ServiceUri.OriginalString), queryParams, cancellationToken).ConfigureAwait(false))
            {
                //parse resulting json
                var s = await responseMessage.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                return new ComputeClassStatisticsResult(s);
            }
        }

        /// <summary>
        /// This only checks that the service URI is set. The parameter contents are not validated.
        /// </summary>
        private void ValidateParameters()
        {
            if (ServiceUri == null)
            {
                throw new InvalidOperationException(Properties.Resources.GetString("Generic_UrlNotSet"));
            }
        }

        private Dictionary<string, string> GetParameters(ComputeClassStatisticsParameters parameter)
        {
            return (parameter == null) ? null : parameter.GetParameters();
        }
    }
}
