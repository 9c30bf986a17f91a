using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Represents the set of parameters for an image service <see cref="ComputeClassStatisticsTask"/>.
    /// </summary>
    public sealed class ComputeClassStatisticsParameters
    {
        /// <summary>
        /// Constructs an instance of a <see cref="ComputeClassStatisticsParameters"/>.
        /// </summary>
        public ComputeClassStatisticsParameters()
        {
        }

        /// <summary>
        /// Specifies the array of classes that will be used as a filter for a pixel value to determine if the pixel should be included in the class statistics calculation.
        /// </summary>
        public IEnumerable<ClassDescription> ClassDescriptions { get; set; }

        /// <summary>
        /// Specifies which mosaic of the underlying rasters to use.
        /// </summary>
        public MosaicRule MosaicRule { get; set; }

        /// <summary>
        /// Specifies the rendering to occur. It also allows you to generate statistics for any number of bands for any rendering.
        /// </summary>
        public RenderingRule RenderingRule { get; set; }

        /// <summary>
        /// Specifies the pixel size to for which this parameters instance will be used.
        /// </summary>
        public Size? PixelSize { get; set; }

        /// <summary>
        /// Only the values that are set become keys. The f and token keys are added later by the
        /// task.
        /// </summary>
        internal Dictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            //ClassDescriptions
            if (ClassDescriptions != null && ClassDescriptions.Any())
            {
                // The descriptions are wrapped as {"classes":[...]}, with each class's own JSON
                // placed inside without being escaped again.
                using (StringWriter writer = new StringWriter(new StringBuilder()))
                {
                    JsonWriter jsonWriter = new JsonWriter(writer);
                    jsonWriter.StartObject();
                    jsonWriter.StartProperty("classes");
                    jsonWriter.StartArray();
                    foreach (var item in ClassDescriptions)
                    {
                        jsonWriter.WriteJsonValue(item.ToJson());
                    }
                    jsonWriter.EndArray();
                    jsonWriter.EndObject();
                    writer.Flush();
                    parameters.Add("classDescriptions", writer.ToString());
                }
            }
            //MosaicRule
            if (MosaicRule != null)
            {
                parameters.Add("mosaicRule", MosaicRule.ToJson());
            }
            //RenderingRule
            if (RenderingRule != null)
            {
                parameters.Add("renderingRule", RenderingRule.ToJson());
            }
            //PixelSize
            if (PixelSize.HasValue)
            {
                // The pixel size is sent as "width,height". For example, 30 by 30 becomes "30,30".
                parameters.Add("pixelSize", string.Format(CultureInfo.InvariantCulture, "{0},{1}", PixelSize.Value.Width, PixelSize.Value.Height));
            }
            return parameters;
        }
    }
}
