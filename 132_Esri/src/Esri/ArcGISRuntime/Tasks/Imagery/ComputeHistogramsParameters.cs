using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Represents the set of parameters for an image service <see cref="ComputeHistogramsTask"/>.
    /// </summary>
    public sealed class ComputeHistogramsParameters
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ComputeHistogramsParameters"/>.
        /// </summary>
        public ComputeHistogramsParameters()
        {
        }

        /// <summary>
        /// Specifies which mosaic of the underlying rasters to use.
        /// </summary>
        public MosaicRule MosaicRule { get; set; }

        /// <summary>
        /// Specifies the rendering to occur.
        /// </summary>
        /// <remarks>
        /// Histogram calculation should occur before color stretching occurs as known in the raster’s datasource. 
        /// </remarks>
        public RenderingRule RenderingRule { get; set; }

        /// <summary>
        /// Specifies the pixel size to for which this parameters instance will be used.
        /// </summary>
        public Size? PixelSize { get; set; }

        /// <summary>
        /// The geometry must not be null, because its SpatialReference is read right away.
        /// Normalizing is skipped when there is no spatial reference.
        /// </summary>
        internal static IDictionary<string,string>  GetParameters(Geometry.Geometry geometry, ComputeHistogramsParameters parameter, bool autoNormalize = true)
        {
            var parameters = new Dictionary<string, string>();

            var outputGeometry = autoNormalize && geometry.SpatialReference != null ? 
                GeometryEngine.NormalizeCentralMeridian(geometry) : geometry;
            // Normalizing an envelope can turn it into a polygon. With one part its extent is sent
            // again as an envelope. With more parts the original envelope is wrapped at the
            // dateline instead.
            if (geometry is Envelope && outputGeometry is Polygon)
            {
                outputGeometry = ((Polygon)outputGeometry).Parts.Count == 1 ? ((Polygon)outputGeometry).Extent :
                    ((Envelope)geometry).FixWrap(geometry.SpatialReference.GetDateline());
            }
            //Geometry and Geometry Type
            parameters.Add("geometry", outputGeometry.ToJson());
            // The geometryType must describe the geometry actually sent, so it is worked out from
            // outputGeometry and not from the input.
            parameters.Add("geometryType", ArcGISJsonWriter.ToEsriGeometryType(outputGeometry));

            //Add Compute Histograms Parameters
            if (parameter != null)
            {
                //MosaicRule
                if (parameter.MosaicRule != null)
                {
                    parameters.Add("mosaicRule", parameter.MosaicRule.ToJson());
                }
                //RenderingRule
                if (parameter.RenderingRule != null)
                {
                    parameters.Add("renderingRule", parameter.RenderingRule.ToJson());
                }
                //PixelSize
                if (parameter.PixelSize.HasValue)
                {
                    parameters.Add("pixelSize", string.Format(CultureInfo.InvariantCulture, "{0},{1}", parameter.PixelSize.Value.Width, parameter.PixelSize.Value.Height));
                }
            }
            return parameters;
        }
    }
}
