using System.IO;
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Text;
using System.Windows;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines a format when generating a <see cref="Renderer"/> from a <see cref="LayerDefinition"/>.
    /// Used by the <see cref="GenerateRendererParameters"/> and <see cref="ClassificationDefinition"/>
    /// </summary>
    public class ColorRamp
    {
        /// <summary>
        /// Algorithm used to derive color objects along the color spectrum defined by a combination of the color properties
        /// </summary>
        public Algorithm Algorithm { get; set; }
        /// <summary>
        /// The 'low' or first color in the color ramp
        /// </summary>
        public Color From { get; set; }
        /// <summary>
        /// The 'high' or last color in the color ramp
        /// </summary>
        public Color To { get; set; }

        internal string ToJson()
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (StringWriter sw = new StringWriter(stringBuilder))
            using (var w = new JsonWriter(sw))
            {
                w.StartObject();
                w.WriteProperty("type", "algorithmic");
                // Colors are written as raw JSON values rather than quoted strings, unlike the
                // algorithm name.
                w.AppendProperty("fromColor", ArcGISJsonWriter.ColorToJsonColor(From), false);
                w.AppendProperty("toColor", ArcGISJsonWriter.ColorToJsonColor(To), false);
                w.AppendProperty("algorithm", ColorRamp.AlgorithmToJson(Algorithm), true);

                w.EndObject();
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Maps the enum to the service's algorithm names; any other value throws
        /// ArgumentOutOfRangeException, so ToJson fails for such a ramp.
        /// </summary>
        internal static string AlgorithmToJson(Algorithm algorithm)
        {
            switch (algorithm)
            {
                case Algorithm.Hsv:
                    return "esriHSVAlgorithm";
                case Algorithm.CieLab:
                    return "esriCIELabAlgorithm";
                case Algorithm.LabLch:
                    return "esriLabLChAlgorithm";
                default:
                    throw new ArgumentOutOfRangeException("algorithm");
            }
        }
    }
}
