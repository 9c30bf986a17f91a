using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using ESRI.ArcGIS.Client.Symbols;
using System.Text;
using Json = ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Class breaks renderer assigns Symbol instances depending on a defined value breaks. Each so called ClassBreak defines a class decribed by a value range
    /// and is associated with a particular Symbol object.
    /// </summary>
    [ContentProperty("Classes")]
    public sealed class ClassBreaksRenderer : DependencyObject, IRenderer, INotifyPropertyChanged, ILegendSupport, IJsonSerializable, ISupportsRotationExpression, IJsonSerializableNativeDisplay
    {
        /// <summary>
        /// Classes has no setter; the collection is created once in the constructor, so the
        /// handlers wired there stay attached for the renderer's lifetime.
        /// </summary>
        private static readonly DependencyProperty ClassesProperty = DependencyProperty.Register("Classes", typeof(ObservableCollection<ClassBreakInfo>), typeof(ClassBreaksRenderer), null);
        private string field;
        private Symbol defaultSymbol;
        private SymbolRotationType _rotationType;
        private string _rotationExpression;
        private string normalizationField;
        private double normalizationTotal = double.NaN;
        private NormalizationType normalizationType;

        /// <summary>
        /// Initializes a new instance of ClassBreaksRenderer with empty <see cref="Classes"/> collection. 
        /// </summary>
        public ClassBreaksRenderer()
        {
            // The collection gets OnLegendChanged so adding, removing or replacing a class, or
            // changing a class's symbol, raises LegendChanged without going through
            // PropertyChanged.
            SetValue(ClassesProperty, new RendererInfoCollection<ClassBreakInfo>(OnLegendChanged));
            // Collection changes also surface as a "Classes" property change, which in turn raises
            // LegendChanged a second time.
            Classes.CollectionChanged += (o, e) => OnPropertyChanged("Classes");
        }

        /// <summary>Gets or sets the rotation type of a symbol.</summary>
        public SymbolRotationType RotationType
        {
            get { return _rotationType; }
            set
            {
                if (_rotationType == value)
                {
                    return;
                }
                _rotationType = value;
                OnPropertyChanged("RotationType");
            }
        }

        /// <summary>Gets or sets an expression to be evaluated against a feature to get the rotation value for the symbol. Note that this will override and symbol rotation properties.</summary>
        public string RotationExpression
        {
            get { return _rotationExpression; }
            set
            {
                if (_rotationExpression == value)
                {
                    return;
                }
                _rotationExpression = value;
                OnPropertyChanged("RotationExpression");
            }
        }

        /// <summary>Collection of Class breaks.</summary>
        public ObservableCollection<ClassBreakInfo> Classes
        {
            get
            {
                return (ObservableCollection<ClassBreakInfo>)GetValue(ClassesProperty);
            }
        }

        /// <summary>
        /// Specifies the name of a field. Evaluates symbol to assign to a graphic.
        /// </summary>
        public string Field
        {
            get { return this.field; }
            set
            {
                if (this.field != value)
                {
                    this.field = value;
                    // Both "Attribute" and "Field" are raised so listeners bound to either name
                    // are notified; each call also raises LegendChanged.
                    OnPropertyChanged("Attribute");
                    OnPropertyChanged("Field");
                }
            }
        }

        /// <summary>
        /// Symbol to assign to features whose value is outside of all defined ranges.
        /// </summary>
        public Symbol DefaultSymbol
        {
            get { return defaultSymbol; }
            set
            {
                // The old symbol is unhooked before replacing it, so a symbol that is no longer
                // the default cannot keep raising LegendChanged for this renderer.
                if (defaultSymbol != value)
                {
                    if (defaultSymbol != null)
                    {
                        defaultSymbol.PropertyChanged -= Symbol_PropertyChanged;
                    }
                    defaultSymbol = value;
                    if (defaultSymbol != null)
                    {
                        defaultSymbol.PropertyChanged += Symbol_PropertyChanged;
                    }
                    OnPropertyChanged("DefaultSymbol");
                }
            }
        }

        /// <summary>
        /// Total value used as a denominator to normalize when NormalizationType="PercentOfTotal".
        /// </summary>
        public double NormalizationTotal
        {
            get { return normalizationTotal; }
            set
            {
                // NaN never equals itself, so assigning NaN when the value is already NaN still
                // raises PropertyChanged.
                if (normalizationTotal != value)
                {
                    normalizationTotal = value;
                    OnPropertyChanged("NormalizationTotal");
                }
            }
        }

        /// <summary>
        /// Specifies the field name to be used as the normalization field when NormalizationType="Field".
        /// </summary>
        public string NormalizationField
        {
            get { return normalizationField; }
            set
            {
                if (normalizationField != value)
                {
                    normalizationField = value;
                    OnPropertyChanged("NormalizationField");
                }
            }
        }

        /// <summary>
        /// Specifies the normalization type used to divide the field value by a normalization value.
        /// </summary>
        public NormalizationType NormalizationType
        {
            get { return normalizationType; }
            set
            {
                if (normalizationType != value)
                {
                    normalizationType = value;
                    OnPropertyChanged("NormalizationType");
                }
            }
        }

        /// <summary>
        /// GetSymbol returns the Symbol instance corresponding to the class selected by the renderer based on the data contained in the graphic.
        /// </summary>
        /// <param name="graphic">input graphic</param>
        /// <returns>returns symbol</returns>
        public Symbol GetSymbol(Graphic graphic)
        {
            // A null graphic, null Field or missing attribute falls through to DefaultSymbol
            // rather than throwing.
            if (graphic != null && Field != null && graphic.Attributes.ContainsKey(Field))
            {
                object attributeValue = graphic.Attributes[Field];

                double value;
                // The attribute is formatted and parsed with the invariant culture, so numbers,
                // numeric strings and other values whose text parses are all accepted; null
                // formats as an empty string, fails to parse and yields DefaultSymbol.
                if (double.TryParse(string.Format(CultureInfo.InvariantCulture, "{0}", attributeValue), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                {
                    if (NormalizationType != ESRI.ArcGIS.Client.NormalizationType.None)
                    {
                        if (NormalizationType == ESRI.ArcGIS.Client.NormalizationType.Log)
                        {
                            // Zero becomes negative infinity and negative values become NaN, which
                            // match no class, so those features fall back to DefaultSymbol.
                            value = Math.Log10(value);
                        }
                        else if (NormalizationType == ESRI.ArcGIS.Client.NormalizationType.Field && !string.IsNullOrEmpty(NormalizationField) && graphic.Attributes.ContainsKey(NormalizationField))
                        {
                            var normalizationAttributeValue = graphic.Attributes[NormalizationField];
                            double normalizationValue;
                            if (double.TryParse(string.Format(CultureInfo.InvariantCulture, "{0}", normalizationAttributeValue), NumberStyles.Any, CultureInfo.InvariantCulture, out normalizationValue))
                            {
                                value = value / normalizationValue;
                            }
                        }
                        else if (NormalizationType == ESRI.ArcGIS.Client.NormalizationType.PercentOfTotal && !double.IsNaN(NormalizationTotal))
                        {
                            // Example: value 25 with NormalizationTotal 200 gives 25 / 200 * 100 =
                            // 12.5. A NaN total leaves the value unnormalised.
                            value = value / NormalizationTotal * 100;
                        }
                    }

                    // Classes are tested in collection order and the first match wins, so where
                    // ranges share an endpoint the earlier class takes the shared value.
                    foreach (ClassBreakInfo classBreak in Classes)
                    {
                        // The minimum is inclusive; the maximum matches only when within the
                        // tolerance of FloatCompare, so a value equal to MaximumValue is normally
                        // included too.
                        if (value == classBreak.MinimumValue ||
                            (value > classBreak.MinimumValue && value < classBreak.MaximumValue) ||
                            (FloatCompare.Compare(value, classBreak.MinimumValue) || FloatCompare.Compare(value, classBreak.MaximumValue)))
                        {
                            return classBreak.Symbol;
                        }
                    }
                }
            }
            // Reached when no class matches, when parsing fails, or when the input is missing; may
            // be null.
            return DefaultSymbol;
        }

        /// <summary>
        /// Queries all of the legend infos that should be displayed for this renderer.
        /// </summary>
        /// <param name="callback">Callback method that will accept legend info.</param>
        /// <param name="errorCallback">Callback method that will be called if an error occurs. This method can be null.</param>
        public void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            var legendItemInfos = new List<LegendItemInfo>();
            // Legend items are collected first and the callback runs only once WaitSymbols reports
            // that all added symbols are ready.
            var waitSymbols = new WaitSymbols();

            // The default symbol's entry is added first and gets no label or description.
            if (DefaultSymbol != null)
            {
                var info = new LegendItemInfo();
                waitSymbols.Add(info, DefaultSymbol);
                legendItemInfos.Add(info);
            }

            foreach (ClassBreakInfo child in Classes)
            {
                var info = new LegendItemInfo { Description = child.Description };
                waitSymbols.Add(info, child.Symbol);
                string label = child.Label;
                if (string.IsNullOrEmpty(label))
                    label = string.Format("{0} - {1}", child.MinimumValue.ToString(), child.MaximumValue.ToString());
                info.Label = label;
                legendItemInfos.Add(info);
            }
            var layerLegendInfo = new LayerLegendInfo { LegendItemInfos = legendItemInfos };

            // The callback is optional; errorCallback is never invoked here.
            waitSymbols.Wait(() => { if (callback != null) callback(layerLegendInfo); });
        }

        /// <summary>
        /// An event that is raised when the legend info (or presentation) of the renderer has changed.
        /// </summary>
        public event EventHandler<EventArgs> LegendChanged;

        private void OnLegendChanged()
        {
            if (LegendChanged != null)
                LegendChanged(this, EventArgs.Empty);
        }

        private void Symbol_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnLegendChanged();
        }

        /// <summary>PropertyChanged event (see <see cref="INotifyPropertyChanged.PropertyChanged"/>)</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            // Every property change also counts as a legend change, including ones that do not
            // affect presentation.
            OnLegendChanged();
        }

        string IJsonSerializableNativeDisplay.ToNativeDisplayJson()
        {
            return ToJsonInternal(true);
        }

        /// <summary>
        /// Serializes this instance of ClassBreaksRenderer to a JSON string.
        /// </summary>
        /// <returns>A JSON representation of this instance of ClassBreaksRenderer.</returns>
        public string ToJson()
        {
            return ToJsonInternal(false);
        }

        /// <summary>
        /// nativeDisplay is only passed through to symbol serialization; the renderer's own
        /// properties are written the same way in both modes.
        /// </summary>
        private string ToJsonInternal(bool nativeDisplay)
        {
            StringBuilder sb = new StringBuilder();
            using (Json.JsonWriter writer = new Json.JsonWriter(new System.IO.StringWriter(sb)))
            {

                writer.StartObject();
                writer.WriteProperty("type", "classBreaks");
                writer.AppendProperty("field", Field, true);

                if (NormalizationType != ESRI.ArcGIS.Client.NormalizationType.None)
                {
                    // Example: NormalizationType.Log is written as "esriNormalizeByLog".
                    writer.AppendProperty("normalizationType", string.Format("esriNormalizeBy{0}", NormalizationType), true);
                    if (NormalizationType == ESRI.ArcGIS.Client.NormalizationType.Field)
                    {
                        writer.AppendProperty("normalizationField", NormalizationField, true);
                    }

                    if (normalizationType == ESRI.ArcGIS.Client.NormalizationType.PercentOfTotal)
                    {
                        writer.AppendProperty("normalizationTotal", NormalizationTotal, true);
                    }
                }

                // write out the default symbol
                string json = JsonSerializableExtensions.SerializeToJson(DefaultSymbol, nativeDisplay);
                // An empty result from symbol serialization (for example with no default symbol)
                // omits the "defaultSymbol" property.
                if (!string.IsNullOrEmpty(json))
                {
                    writer.StartAppendProperty("defaultSymbol");
                    writer.WriteJsonValue(json);
                }

                // write out class breaks
                if (Classes != null && Classes.Count > 0)
                {
                    // minValue is the smallest MinimumValue over all classes, whatever their order
                    // in the collection.
                    writer.AppendProperty("minValue", Classes.Min((b) => { return b.MinimumValue; }), true);
                    writer.StartAppendProperty("classBreakInfos");
                    writer.WriteJsonArrayValue(Classes.Select((a) => { return a.ToJson(); }));
                }
                // Rotation type is written only alongside an expression and lower-cased, for
                // example "geographic".
                if (RotationExpression != null)
                {
                    writer.AppendProperty("rotationExpression", RotationExpression, true);
                    writer.AppendProperty("rotationType", RotationType.ToString().ToLower(), true);
                }

                writer.EndObject();
            }

            return sb.ToString();
        }
    }

    internal static class FloatCompare
    {
        /// <summary>
        /// True when a and b differ by less than a tolerance that scales with the ceiling of
        /// floor(a); for a = 5.0 the tolerance is 3e-16 * 5 = 1.5e-15.
        /// </summary>
        public static bool Compare(this double a, double b)
        {
            // For a below 1 the ceiling is 0 or negative, so the tolerance is 0 or negative and
            // Compare never returns true; only exact equality or the strict range test can match
            // such values.
            double eps = (3e-16) * Math.Ceiling(Math.Floor(a) + double.Epsilon);
            return (Math.Abs(a - b) < eps);
        }
    }
}
