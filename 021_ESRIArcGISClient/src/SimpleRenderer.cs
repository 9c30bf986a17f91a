using System;
using System.Text;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Draws every graphic with same symbol
    /// </summary>
    [System.Windows.Markup.ContentProperty("Symbol")]
    public sealed class SimpleRenderer : DependencyObject, IRenderer, INotifyPropertyChanged, ILegendSupport, IJsonSerializable, ISupportsRotationExpression, IJsonSerializableNativeDisplay
    {
        #region Properties
        
        /// <summary>
        /// Setting the same value again raises no events, so legend listeners only hear about real
        /// changes.
        /// </summary>
        public SymbolRotationType RotationType
        {
            get { return _rotationType; }
            set
            {
                if (_rotationType == value) return;
                _rotationType = value;
                OnPropertyChanged("RotationType");
            }
        }

        /// <summary>
        /// Null means no rotation. ToJsonInternal writes the rotation type only when this is
        /// non-null.
        /// </summary>
        public string RotationExpression
        {
            get { return _rotationExpression; }
            set
            {
                if (_rotationExpression == value) return;
                _rotationExpression = value;
                OnPropertyChanged("RotationExpression");
            }
        }

        /// <summary>
        /// Gets or sets the symbol for the renderer
        /// </summary>
        public Symbols.Symbol Symbol
        {
            get { return symbol; }
            set
            {
                // The symbol's PropertyChanged is moved from the old symbol to the new one, so
                // edits to the current symbol refresh the legend. A replaced symbol no longer
                // keeps this renderer subscribed.
                if (symbol != value)
                {
                    if (symbol != null)
                        symbol.PropertyChanged -= this.Symbol_PropertyChanged;
                    symbol = value;
                    if (symbol != null)
                        symbol.PropertyChanged += this.Symbol_PropertyChanged;
                    OnPropertyChanged("Symbol");
                }
            }
        }

        /// <summary>
        /// Gets or sets the label for the renderer
        /// </summary>
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Gets or sets the description for the renderer
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so an unsubscribe on another thread between the
            // null check and the call cannot leave a null delegate.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            // Every property change also raises LegendChanged, because label, description, symbol
            // and rotation all affect what the legend shows.
            OnLegendChanged();
        }
        #endregion

        /// <summary>
        /// Gets the symbol for the given graphic
        /// </summary>
        /// <param name="graphic">The graphic</param>
        /// <returns>The symbol for the given graphic</returns>
        public Symbols.Symbol GetSymbol(Graphic graphic)
        {
            // The graphic is ignored. Every graphic, including null, gets the same shared symbol
            // instance, which may be null.
            return symbol;
        }

        #region ILegendSupport Members

        /// <summary>
        /// Queries information about the legend for this renderer
        /// </summary>
        /// <param name="callback">Invoked when the info is ready to be read</param>
        /// <param name="errorCallback">Invoked if the query experiences an error</param>
        public void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            // WaitSymbols holds back the callback until the added symbol is ready to be drawn in
            // the legend. A null Symbol is still added with the label and description.
            WaitSymbols ws = new WaitSymbols();

            //Create LegendItem from the renderers label and description property
            LegendItemInfo item = new LegendItemInfo { Label = _label, Description = _description };
            ws.Add(item, Symbol);

            LegendItemInfo[] items = new[] { item };
            LayerLegendInfo info = new LayerLegendInfo { LegendItemInfos = items };
            // errorCallback is never invoked here. The callback runs only after the wait
            // completes, and only if it is non-null.
            ws.Wait(() => { if (callback != null) callback(info); });
        }

        /// <summary>
        /// Occurs when the LegendInfo for this renderer has changed.
        /// </summary>
        public event EventHandler<EventArgs> LegendChanged;

        /// <summary>
        /// Called when the LegendInfo for this renderer has changed.
        /// </summary>
        private void OnLegendChanged()
        {
            var legendChanged = LegendChanged;
            if (legendChanged != null)
                legendChanged(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Any change inside the symbol, such as its color or size, is reported as a legend change,
        /// not as a property change of the renderer.
        /// </summary>
        private void Symbol_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnLegendChanged();
        }

        /// <summary>
        /// The native display variant differs only in the flag passed to the symbol's serializer.
        /// The renderer's own fields are written the same way.
        /// </summary>
        string IJsonSerializableNativeDisplay.ToNativeDisplayJson()
        {
            return ToJsonInternal(true);
        }

        public string ToJson()
        {
            return ToJsonInternal(false);
        }

        private string ToJsonInternal(bool nativeDisplay)
        {
            var sb = new StringBuilder();
            var sw = new System.IO.StringWriter(sb);
            using (ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter jw = new ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter(sw))
            {
                jw.StartObject();
                // The "simple" type tag is always written first. The symbol, label and description
                // follow it.
                jw.WriteProperty("type", "simple");
                if (Symbol != null)
                {
                    string symbolJson = Symbol.SerializeToJson(nativeDisplay);
                    // A symbol that cannot serialize itself returns null or empty. It is logged
                    // and left out, so the JSON has no "symbol" key rather than an invalid value.
                    if (!string.IsNullOrEmpty(symbolJson))
                    {
                        jw.StartAppendProperty("symbol");
                        jw.WriteJsonValue(symbolJson);
                    }
                    else
                    {
                        Log.Write(Properties.Resources.NativeDisplay_JsonSerializationOfSymbolNotSupported, new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "SimpleRenderer.Symbol"));
                    }
                }

                jw.AppendProperty("label", Label, true);
                jw.AppendProperty("description", Description, true);
                // rotationType is written only alongside rotationExpression, and in lower case,
                // for example "geographic" from Geographic.
                if (RotationExpression != null)
                {
                    jw.AppendProperty("rotationExpression", RotationExpression, true);
                    jw.AppendProperty("rotationType", RotationType.ToString().ToLower(), true);
                }
                jw.EndObject();
            }
            return sb.ToString();
        }

        private SymbolRotationType _rotationType;
        private string _rotationExpression;
        private Symbols.Symbol symbol;
        private string _label;
        private string _description;
    }
}
