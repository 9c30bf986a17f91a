using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines a classification scheme to group and classify values of a specified field in a layer's.
    /// </summary>
    public abstract class ClassificationDefinition
    {
        internal abstract string ToJson();

        internal ClassificationDefinition()
        {
            ColorRamps = new ObservableCollection<ColorRamp>();
        }

        /// <summary>
        /// The symbol to apply to all features in each polygon. 
        /// All symbols will have the same style and orientation, but will have different colors provided by the colorRamp.
        /// </summary>
        public Symbol BaseSymbol { get; set; }
        /// <summary>
        /// The colorRamp used to randomly assign colors to unique values or style the color of the classes in a classed color renderer.
        /// If an array of color ramps is specified, the class breaks will be drawn as a series of templates designed for layout of multiple variables. 
        /// </summary>
        public ObservableCollection<ColorRamp> ColorRamps { get; set; }

        /// <summary>
        /// Returns null with no ramps, a single ramp's JSON for one, and for several a wrapper such
        /// as {"type":"multipart","colorRamps":[...]}.
        /// </summary>
        internal string ColorRampsToJson()
        {
            if (ColorRamps == null || ColorRamps.Count == 0)
                return null;
            else if(ColorRamps.Count == 1 && ColorRamps[0] != null)
            {
                return ColorRamps[0].ToJson();
            }

            StringBuilder stringBuilder = new StringBuilder();
            using (StringWriter sw = new StringWriter(stringBuilder))
            using (var w = new JsonWriter(sw))
            {
                w.StartObject();
                w.WriteProperty("type", "multipart");
                
                w.StartAppendProperty("colorRamps");
                w.WriteJsonArrayValue(ColorRamps.Select(a => a.ToJson()));

                w.EndObject();
            }

            return stringBuilder.ToString();
        }
    }

    /// <summary>
    /// ClassificationDefinition subclass which utilizes class breaks
    /// </summary>
    public sealed class ClassBreaksDefinition: ClassificationDefinition
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ClassBreaksDefinition()
        {
        }

        /// <summary>
        /// The attribute name that contains the numeric value to define the class break definitions.
        /// </summary>
        public string ClassificationField { get; set; }
        /// <summary>
        /// The name of and parameters used by the classification method.
        /// </summary>
        public ClassificationMethod ClassificationMethod { get; set; }
        /// <summary>
        /// The number of classes or the number of divisions.
        /// </summary>
        public int BreakCount { get; set; }
        /// <summary>
        /// Used by the standard deviation classification method.
        /// This value is based on the standard deviation of values so that classes are created from the mean value to each intervals.
        /// </summary>
        public StandardDeviationInterval StandardDeviationInterval { get; set; }

        private Esri.ArcGISRuntime.Symbology.NormalizationType _normalizationType;
        /// <summary>
        /// The method for normalizing the classification
        /// </summary>
        public Esri.ArcGISRuntime.Symbology.NormalizationType NormalizationType
        {
            get { return _normalizationType; }
            set { _normalizationType = value; }
        }

        /// <summary>
        /// The attribute field to normalize the value by.
        /// When the normalization type is a field, this property should be set.
        /// </summary>
        public string NormalizationField { get; set; }

        internal override string ToJson()
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (StringWriter sw = new StringWriter(stringBuilder))
            using (var w = new JsonWriter(sw))
            {
                w.StartObject();
                w.WriteProperty("type", "classBreaksDef");
                w.AppendProperty("classificationField", ClassificationField, true);
                // The enum name is prefixed, e.g. StandardDeviation becomes
                // "esriClassifyStandardDeviation".
                w.AppendProperty("classificationMethod", string.Format("esriClassify{0}", ClassificationMethod), true);
                w.AppendProperty("breakCount", BreakCount, true);
                if (ClassificationMethod == Esri.ArcGISRuntime.Tasks.Query.ClassificationMethod.StandardDeviation)
                {
                    // -1 is sent when the interval matches none of the cases below.
                    double d = -1;
                    switch (StandardDeviationInterval)
	                {
	                    case StandardDeviationInterval.One:
                            d = 1;
		                    break;
	                    case StandardDeviationInterval.OneHalf:
                            d = 0.5;
		                    break;
                        case StandardDeviationInterval.OneQuarter:
                            d = 0.25;
		                    break;
                        case StandardDeviationInterval.OneThird:
                            // One third is sent rounded to 0.33.
                            d = 0.33;
		                    break;
	                    default:
		                    break;
	                }
                    w.AppendProperty("standardDeviationInterval", d, true);
                }
                // NormalizationType.Null means no normalization, so neither normalization property
                // is written.
                if (NormalizationType != Symbology.NormalizationType.Null)
                {
                    // E.g. Field becomes "esriNormalizeByField"; the field name follows only for
                    // that type.
                    w.AppendProperty("normalizationType", string.Format("esriNormalizeBy{0}", this.NormalizationType), true);
                    if (NormalizationType == Symbology.NormalizationType.Field)
                        w.AppendProperty("normalizationField", NormalizationField, true);
                }

                string baseSymbolJson;
                // The symbol is serialized once, and baseSymbol is written only when that JSON is
                // non-empty.
                if(BaseSymbol != null && !string.IsNullOrEmpty((baseSymbolJson = BaseSymbol.ToJson())))
                {
                    w.StartAppendProperty("baseSymbol");
                    w.WriteJsonValue(baseSymbolJson);
                }

                string colorRampsJson;
                if(!string.IsNullOrEmpty((colorRampsJson = ColorRampsToJson())))
                {
                    // The property is named colorRamp even when it holds the multipart object for
                    // several ramps.
                    w.StartAppendProperty("colorRamp");
                    w.WriteJsonValue(colorRampsJson);
                }
                
                w.EndObject();
            }

            return stringBuilder.ToString();
        }
   }
}
