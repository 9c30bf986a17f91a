using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Abstract class derived from DynamicLayer, forming the abstract basis of all service layers relying on a dynamic map image.
    /// </summary>
    public abstract class DynamicMapServiceLayer : DynamicLayer
    {
        internal ArcGISHttpClientHandler HttpMessageHandler { get; set; }

        protected DynamicMapServiceLayer()
        {   
         HttpMessageHandler = new ArcGISHttpClientHandler();
        }

        /// <summary>
        /// Asynchronously downloads a dynamic image for display on this layer.
        /// </summary>
        /// <param name="properties">An instance of the <see cref="DynamicLayer.ImageParameters"/> class holding rendering parameters.</param>
        /// <param name="cancellationToken">A cancellation token allowing cancellation of the asynchronous operation.</param>
        /// <returns>An image.</returns>
        protected internal sealed override Task<ImageResult> GetImageAsync(DynamicLayer.ImageParameters properties, System.Threading.CancellationToken cancellationToken)
        {
          // t1.Result rethrows any fault from GetImageUriAsync, so that fault faults the returned
          // task.
          return GetImageUriAsync(properties, cancellationToken).ContinueWith(async t1 =>
             {
                 var img_uri = t1.Result;

                 // A null URI means there is no image; the result is null and no request is made.
                 if (img_uri == null)
                 {
                     return null;
                 }

                 // The client wraps the layer's shared handler, which is reused on every request.
                 using (var httpClient = new HttpClient(HttpMessageHandler, false))
                 {
                     return await httpClient.GetAsync(img_uri, cancellationToken).ContinueWith(async t2 =>
                     {
                         // A non-success HTTP status throws here and faults the image task.
                         var c = await t2.Result.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);

                         return new ImageResult() { ImageData = c };
                     }).Unwrap().ConfigureAwait(false);
                 }
             }).Unwrap();
        }

        /// <summary>
        /// Returns the Uri for the dynamic image for display on this layer.
        /// </summary>
        /// <param name="properties">The <see cref="DynamicLayer.ImageParameters"/> corresponding to the current view.</param>
        /// <param name="token">A cancellation token to cancel the asynchronous operation.</param>
        /// <returns>The Uri of the image, or null if there is no image.</returns>
        protected abstract Task<Uri> GetImageUriAsync(DynamicLayer.ImageParameters properties, System.Threading.CancellationToken token);
    }
}
