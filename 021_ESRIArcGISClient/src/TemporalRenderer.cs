using System;
using System.Text;
using System.ComponentModel;
using System.Windows;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Implementation of "temporalRenderer" renderer from ArcGIS Server
    /// </summary>
    public class TemporalRenderer : DependencyObject, ITemporalRenderer, ILegendSupport, IJsonSerializable
    {
        /// <summary>
        /// Gets or sets the base renderer used for drawing observations.
        /// </summary>
        public IRenderer ObservationRenderer
        {
            get { return observationRenderer; }
            set
            {
                if (observationRenderer != value)
                {
                    // Only renderers that support legends are subscribed. The old one is unhooked
                    // first so a replaced observation renderer stops raising this renderer's
                    // LegendChanged.
                    if (observationRenderer is ILegendSupport)
                        (observationRenderer as ILegendSupport).LegendChanged -= OnLegendChanged;
                    observationRenderer = value;
                    if (observationRenderer is ILegendSupport)
                        (observationRenderer as ILegendSupport).LegendChanged += OnLegendChanged;
                    OnPropertyChanged("ObservationRenderer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the renderer used to draw the latest known location for each observation
        /// </summary>
        public IRenderer LatestObservationRenderer
        {
            get { return latestObservationRenderer; }
            set
            {
                if (latestObservationRenderer != value)
                {
                    // Unlike ObservationRenderer, this renderer is not subscribed to, because its
                    // changes do not affect this renderer's legend.
                    latestObservationRenderer = value;
                    OnPropertyChanged("LatestObservationRenderer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the renderer used to draw track lines 
        /// </summary>
        public IRenderer TrackRenderer
        {
            get { return trackRenderer; }
            set
            {
                // TrackRenderer is stored and serialized here, but GetSymbol does not use it.
                if (trackRenderer != value)
                {
                    trackRenderer = value;
                    OnPropertyChanged("TrackRenderer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the symbol interpolator used to age symbols
        /// </summary>
        public ISymbolInterpolator SymbolAger
        {
            get { return symbolAger; }
            set 
            {
                if (symbolAger != value)
                {
                    symbolAger = value;
                    OnPropertyChanged("SymbolAger");
                }
            }
        }

        /// <summary>
        /// Gets or sets the track ID field
        /// </summary>
        public string TrackIdField
        {
            get { return trackIdField; }
            set
            {
                if (trackIdField != value)
                {
                    trackIdField = value;
                    OnPropertyChanged("TrackIdField");
                }
            }
        }

        /// <summary>
        /// Gets the track id based on the TrackIdField property.
        /// </summary>
        /// <param name="graphic">The graphic to get the track value.</param>
        /// <param name="layer">The layer whose time info supplies the track id field when TrackIdField is not set.</param>
        /// <returns>Returns track.</returns>
        public object GetTrackID(Graphic graphic, GraphicsLayer layer)
        {
            string field = TrackIdField;
            // An explicit TrackIdField takes priority. Only when it is null or empty does a
            // FeatureLayer's time info supply the field.
            if (string.IsNullOrEmpty(field) && layer is FeatureLayer)
            {
                FeatureLayer featureLayer = layer as FeatureLayer;
                if (featureLayer.LayerInfo != null && featureLayer.LayerInfo.TimeInfo != null)
                {
                    field = featureLayer.LayerInfo.TimeInfo.TrackIdField;
                }
            }

            // A missing field name, or a graphic without that attribute, gives null instead of
            // throwing. All such graphics therefore share the same null track id.
            if (string.IsNullOrEmpty(field) || !graphic.Attributes.ContainsKey(field))
            {
                return null;
            }

            return graphic.Attributes[field];
        }

        /// <summary>
        /// Gets the symbol for the given graphic
        /// </summary>
        /// <param name="graphic">The graphic</param>
        /// <returns>The symbol for the graphic.</returns>
        public Symbol GetSymbol(Graphic graphic)
        {
            // Without an observation renderer, the graphic's own symbol is returned unchanged. A
            // null graphic gives null.
            Symbol symbol = graphic != null ? graphic.Symbol : null;

            if (ObservationRenderer != null)
            {
                // get symbol for observation
                symbol = ObservationRenderer.GetSymbol(graphic);

                // Aging needs an ager, a graphic with a time extent, and a layer. If any is
                // missing, the observation renderer's symbol is used as is.
                if (SymbolAger != null && graphic != null && graphic.TimeExtent != null && graphic.Layer != null)
                {
                    GraphicsLayer layer = graphic.Layer;
                    // The layer is cast to ITimeAwareLayer here. A layer that does not implement
                    // that interface makes the cast throw.
                    if (layer != null && ((ITimeAwareLayer)layer).TimeInterval != null)
                    {
                        TimeExtent extent = ((ITimeAwareLayer)layer).TimeInterval;
                        symbol = SymbolAger.GetInterpolatedSymbol(symbol, graphic,
                            extent.End.Ticks,
                            extent.Start.Ticks,
                            graphic.TimeExtent.End.Ticks);
                    }
                }
            }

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
            // The legend comes entirely from the observation renderer. The latest-observation and
            // track renderers add no entries.
            if (ObservationRenderer is ILegendSupport)
            {
                (ObservationRenderer as ILegendSupport).QueryLegendInfos(callback, errorCallback);
            }
            else if (errorCallback != null)
            {
                // If the observation renderer has no legend support, only errorCallback is told.
                // callback is never invoked in that case.
                errorCallback(new Exception(Properties.Resources.TemporalRenderer_ObservationRenderNoLegendSupport));
            }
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
        /// <summary>
        /// This overload adapts the observation renderer's LegendChanged event to this renderer's
        /// own LegendChanged.
        /// </summary>
        private void OnLegendChanged(object sender, EventArgs e)
        {
            OnLegendChanged();
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any property change, including the track id field, raises LegendChanged.
            OnLegendChanged();
        }
        #endregion


        public string ToJson()
        {
            var sb = new StringBuilder();
            var sw = new System.IO.StringWriter(sb);
            using (ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter jw = new ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter(sw))
            {
                jw.StartObject();
                string rendererJson = string.Empty;
                // Each sub-renderer is written only if it can serialize itself and produces
                // non-empty JSON. If it cannot serialize, a log entry is written and the key is
                // left out.
                if (ObservationRenderer is IJsonSerializable)
                {
                    rendererJson = (ObservationRenderer as IJsonSerializable).ToJson();
                    if (!string.IsNullOrEmpty(rendererJson))
                    {
                        // "renderer" is written with StartProperty, and the later keys with
                        // StartAppendProperty. The observation renderer is therefore kept as the
                        // first key.
                        jw.StartProperty("renderer");
                        jw.WriteJsonValue(rendererJson);
                    }
                }
                else
                {
                    Log.Write(Properties.Resources.NativeDisplay_JsonSerializationOfRendererNotSupported, new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "TemporalRenderer.ObservationRenderer"));
                }

                if (LatestObservationRenderer is IJsonSerializable)
                {
                    rendererJson = (LatestObservationRenderer as IJsonSerializable).ToJson();
                    if (!string.IsNullOrEmpty(rendererJson))
                    {
                        jw.StartAppendProperty("latestObservationRenderer");
                        jw.WriteJsonValue(rendererJson);
                    }
                }
                else
                {
                    Log.Write(Properties.Resources.NativeDisplay_JsonSerializationOfRendererNotSupported, new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "TemporalRenderer.LatestObservationRenderer"));
                }
                if (TrackRenderer is IJsonSerializable)
                {
                    rendererJson = (TrackRenderer as IJsonSerializable).ToJson();
                    if (!string.IsNullOrEmpty(rendererJson))
                    {
                        jw.StartAppendProperty("trackLinesRenderer");
                        jw.WriteJsonValue(rendererJson);
                    }
                }
                else
                {
                    Log.Write(Properties.Resources.NativeDisplay_JsonSerializationOfRendererNotSupported, new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "TemporalRenderer.TrackRenderer"));
                }
                // The ager is written under "observationAger" and uses the same skip-and-log rule
                // as the renderers.
                if (SymbolAger is IJsonSerializable)
                {
                    rendererJson = (SymbolAger as IJsonSerializable).ToJson();
                    if (!string.IsNullOrEmpty(rendererJson))
                    {
                        jw.StartAppendProperty("observationAger");
                        jw.WriteJsonValue(rendererJson);
                    }
                }
                else
                {
                    Log.Write(Properties.Resources.NativeDisplay_JsonSerializationOfRendererNotSupported, new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "TemporalRenderer.SymbolAger"));
                }
                jw.EndObject();
            }
            return sb.ToString();
        }

        private IRenderer observationRenderer, latestObservationRenderer, trackRenderer;
        private ISymbolInterpolator symbolAger;
        private string trackIdField;
    }
}
