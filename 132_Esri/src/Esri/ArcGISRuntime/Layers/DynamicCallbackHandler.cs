/*
 * Bridges the native dynamic layer's image requests to the managed DynamicLayer. RequestImage
 * converts the core extent and spatial reference, builds ImageParameters, asks the layer for an
 * image asynchronously, and when that finishes passes the bytes, extent and rotation back through
 * CoreDynamicLayer.SetImage. CoreDynamicLayer must be set before a request completes, since the
 * continuation calls it.
 */
using System;

using RuntimeCoreNet;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Data;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.IO;
using System.Threading;
using Esri.ArcGISRuntime.Portal;

namespace Esri.ArcGISRuntime.Layers
{
    internal class DynamicCallbackHandler : ICoreDynamicLayerCallback
    {
        /// <summary>
        /// Held weakly so the native callback does not keep the layer alive.
        /// </summary>
        private WeakReference m_DynamicLayer;

        public DynamicCallbackHandler(DynamicLayer layer)
        {
            m_DynamicLayer = new WeakReference(layer);
        }

        public CoreDynamicLayer CoreDynamicLayer { get; set; }

        public void RequestImage(int width, int height, CoreEnvelope2D core_env, CoreSpatialReference s_ref,
            float dpi, double angle, bool wrapAround, bool hasTimeExtent, long startTime, long endTime)
        {
            var sr = Geometry.SpatialReference.Create(s_ref);

            var env = new Geometry.Envelope(core_env, sr);
            var image_extent = core_env;

            // A dpi of zero or less falls back to 96. The start and end times arrive as
            // milliseconds since the epoch and are used only when hasTimeExtent is set.
            var props = new DynamicLayer.ImageParameters()
            {
                Width = (uint)width,
                Height = (uint)height,
                Extent = env,
                Dpi = (dpi<=0)?96:dpi,
                WrapAround = wrapAround,
                Rotation = angle,
                TimeExtent = hasTimeExtent ? new TimeExtent(Internal.DateUtils.FromMillisecondsSinceEpoch(startTime), Internal.DateUtils.FromMillisecondsSinceEpoch(endTime)) : null
            };

            var l = m_DynamicLayer.Target as DynamicLayer;
            // If the layer has been collected, no image is requested and SetImage is never called
            // for this request.
            if (l == null) return;

            l.GetImageAsync(props, CancellationToken.None).ContinueWith(r =>
            {
                byte[] image = null;
                double rotation = 0.0;

                // On failure or cancellation, image stays null, rotation stays 0 and the requested
                // extent is still sent to SetImage.
                if (!r.IsFaulted && !r.IsCanceled)
                {
                    if (r.Result != null)
                    {
                        image = r.Result.ImageData;

                        if (r.Result.Extent != null)
                        {
                            // A returned extent must use the request's spatial reference;
                            // otherwise the continuation throws and SetImage is not reached for
                            // this request.
                            if (!SpatialReference.AreEqual(r.Result.Extent.SpatialReference, sr, false))
                                throw new ArgumentException("Invalid spatial reference for image response");
                            else
                                image_extent = r.Result.Extent.GetCoreEnvelope2D();
                        }
                    }

                    rotation = props.Rotation;
                }

                CoreDynamicLayer.SetImage(image_extent, rotation, image);
            });           
        }
    }
}
