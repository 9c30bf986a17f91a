using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Symbols;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using System.Linq;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Generates a renderer based on the data values in the specified layer and field according
    /// to the classification method and other properties passed in
    /// </summary>
    public class GenerateRendererParameters
    {
        /// <summary>
        /// A where clause for the query that filters the features
        /// </summary>
        public String Where { get; set; }
        /// <summary>
        /// Defines the field, classification method, and number of classes to use when symbolizing the features.
        /// </summary>
        public ClassificationDefinition ClassificationDefinition { get; set; }
        /// <summary>
        /// A source object that defines the layer of features that will be symbolized
        /// </summary>
        public LayerSource Source { get; set; }
    }

    /// <summary>
    /// Base class to define symbology
    /// </summary>
    public abstract class ClassificationDefinition
    {
        /// <summary>
        /// Because the constructor is internal, only the subclasses in this assembly can derive
        /// from this type. ColorRamps starts empty and never null, but the setter can still assign
        /// null.
        /// </summary>
        internal ClassificationDefinition()
        {
            ColorRamps = new ObservableCollection<ColorRamp>();
        }

        /// <summary>
        /// The symbol used to define the default symbol of the features not classified.
        /// </summary>
        public Symbol BaseSymbol { get; set; }

        /// <summary>
        /// A list of ColorRamps
        /// </summary>
        public ObservableCollection<ColorRamp> ColorRamps { get; set; }

        internal abstract string ToJson();

        /// <summary>
        /// Returns null when there are no ramps, a single ramp's own JSON when there is exactly one
        /// non-null ramp, and otherwise a "multipart" object. An empty collection also returns
        /// null, and a null entry among several ramps
        /// throws in the Select.
        /// </summary>
        internal string ColorRampsToJson()
        {
            if (ColorRamps == null || ColorRamps.Count == 0)
                return null;

            // A single null entry falls through to the multipart path, where a.ToJson() throws.
            if (ColorRamps.Count == 1 && ColorRamps[0] != null)
                return ColorRamps[0].ToJson();

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty("type", "multipart");
                writer.StartAppendProperty("colorRamps");
                writer.WriteJsonArrayValue(ColorRamps.Select(a => a.ToJson()));
                writer.EndObject();
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Used to symbolize features based on values compared to class breaks defined by the selected classification method
    /// </summary>
    public sealed class ClassBreaksDefinition : ClassificationDefinition
    {
        /// <summary>
        /// Gets or sets the field used to classify the features.
        /// </summary>
        public String ClassificationField { get; set; }

        /// <summary>
        /// Gets or sets the classification method used to determine class breaks.
        /// </summary>
        public ClassificationMethod ClassificationMethod { get; set; }
        /// <summary>
        /// Gets or sets the number of classification breaks.
        /// </summary>
        public int BreakCount { get; set; }

        /// <summary>
        /// Gets or sets the standard deviation value interval to use for standard deviation classification method
        /// </summary>
        public StandardDeviationInterval StandardDeviationInterval { get; set; }

        /// <summary>
        /// Nothing is the default, so normalization is written only after a caller chooses a type.
        /// </summary>
        private NormalizationType normalizationType = NormalizationType.None;
        /// <summary>
        /// Gets or sets the normalization type for the classification.
        /// </summary>
        public NormalizationType NormalizationType { get { return normalizationType; } set { normalizationType = value; } }
        /// <summary>
        /// Gets or sets the normalization field used to determine unique class break values.
        /// </summary>
        public String NormalizationField { get; set; }

        /// <summary>
        /// Enum names become the suffixes of service constants, so
        /// ClassificationMethod.StandardDeviation is written as "esriClassifyStandardDeviation".
        /// Renaming an enum member therefore changes the request.
        /// </summary>
        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty("type", "classBreaksDef");
                writer.AppendProperty("classificationField", ClassificationField, true);
                writer.AppendProperty("classificationMethod", string.Format("esriClassify{0}", this.ClassificationMethod), true);
                writer.AppendProperty("breakCount", BreakCount, true);
                
                // The interval is sent only for the standard deviation method, and is ignored for
                // any other method.
                if (this.ClassificationMethod == ClassificationMethod.StandardDeviation)
                {
                    // -1.0 is sent when StandardDeviationInterval matches none of the listed
                    // cases.
                    double interval = -1.0;
                    switch (this.StandardDeviationInterval)
                    {
                        case StandardDeviationInterval.One:
                            interval = 1.0;
                            break;
                        case StandardDeviationInterval.OneHalf:
                            interval = 0.5;
                            break;
                        case StandardDeviationInterval.OneQuarter:
                            interval = 0.25;
                            break;
                        case StandardDeviationInterval.OneThird:
                            // One third is sent as the rounded value 0.33.
                            interval = 0.33;
                            break;
                    }
                    writer.AppendProperty("standardDeviationInterval", interval, true);
                }
                
                if (NormalizationType != NormalizationType.None)
                {
                    writer.AppendProperty("normalizationType", string.Format("esriNormalizeBy{0}", this.NormalizationType), true);
                    // A normalization field is needed only for normalization by field, and other
                    // types send no field.
                    if (NormalizationType == NormalizationType.Field)
                    {
                        writer.AppendProperty("normalizationField", NormalizationField, true);
                    }
                }

                
                // A symbol that does not implement IJsonSerializable, or that serializes to empty,
                // is left out instead of being sent as null.
                string jsonBaseSymbol = (BaseSymbol as IJsonSerializable) == null ? null : (BaseSymbol as IJsonSerializable).ToJson();
                if (!string.IsNullOrEmpty(jsonBaseSymbol))
                {
                    writer.StartAppendProperty("baseSymbol");
                    writer.WriteJsonValue(jsonBaseSymbol);
                }
                                
                // The key is always "colorRamp", whether the value is one algorithmic ramp or a
                // multipart ramp.
                string colorRampJson = this.ColorRampsToJson();
                if (!string.IsNullOrEmpty(colorRampJson))
                {
                    writer.StartAppendProperty("colorRamp");
                    writer.WriteJsonValue(colorRampJson);
                }

                writer.EndObject();
            }

            return sb.ToString();
        }
    }
    /// <summary>
    /// Used to symbolize features based on unique values
    /// </summary>
    public sealed class UniqueValueDefinition : ClassificationDefinition
    {
        /// <summary>
        /// The field used to classify the features.
        /// </summary>
        public IEnumerable<String> Fields { get; set; }

        /// <summary>
        /// Field delimiter value to use for combining multiple fields.
        /// </summary>
        public String FieldDelimiter { get; set; }

        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty("type", "uniqueValueDef");
                // Fields is passed to the writer as an enumerable, to be written as the
                // uniqueValueFields array.
                writer.AppendProperty("uniqueValueFields", Fields, true);
                writer.AppendProperty("fieldDelimiter", FieldDelimiter, true);

                string jsonBaseSymbol = (BaseSymbol as IJsonSerializable) == null ? null : (BaseSymbol as IJsonSerializable).ToJson();
                if (!string.IsNullOrEmpty(jsonBaseSymbol))
                {
                    writer.StartAppendProperty("baseSymbol");
                    writer.WriteJsonValue(jsonBaseSymbol);
                }

                string colorRampJson = this.ColorRampsToJson();
                if (!string.IsNullOrEmpty(colorRampJson))
                {
                    writer.StartAppendProperty("colorRamp");
                    writer.WriteJsonValue(colorRampJson);
                }

                writer.EndObject();
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// An InColorRamp or list of ColorRamps applied to computed breaks
    /// </summary>
    public class ColorRamp
    {
        /// <summary>
        /// Defines the algorithm to use to generate the ColorRamp
        /// </summary>
        public Algorithm Algorithm { get; set; }
        /// <summary>
        /// The Color the ColorRamp starts out at
        /// </summary>
        public System.Windows.Media.Color From { get; set; }
        /// <summary>
        /// The color the ColorRamp ends at
        /// </summary>
        public System.Windows.Media.Color To { get; set; }

        /// <summary>
        /// The colors are written as raw JSON values, which is why quoting is off, and the
        /// algorithm name gets the "esri" prefix, so an Algorithm value named X is sent as "esriX".
        /// </summary>
        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty("type", "algorithmic");
                writer.AppendProperty("fromColor", ArcGISJsonWriter.ColorToJsonColor(From), false);
                writer.AppendProperty("toColor", ArcGISJsonWriter.ColorToJsonColor(To), false);
                writer.AppendProperty("algorithm", string.Format("esri{0}", this.Algorithm), true);
                writer.EndObject();
            }

            return sb.ToString();
        }
    }
}
