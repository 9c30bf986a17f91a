/*
 * Draws every row's geometry with a single feature symbol and describes that symbol for legends
 * and the client. Render reads the geometry from the given column and hands it, with the symbol,
 * to DrawingUtility. The swatch methods draw the same symbol through SwatchUtility under the
 * renderer's label, first growing the swatch size to fit a marker symbol. ToJson and FromJson
 * carry the symbol and label to and from a dictionary-based JSON form, and Clone copies the symbol
 * so clones draw independently.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
    /// <summary>
    /// Draws every feature with one symbol.
    /// </summary>
    [Serializable]
    public class SimpleRenderer : IOverlayableRenderer, IRenderer, ICloneable, IJsonSerializable
    {
        private FeatureSymbol symbol;
        /// <summary>
        /// Starts empty rather than null, so swatches and JSON get an empty label unless one is
        /// set.
        /// </summary>
        private string label = string.Empty;

        public SimpleRenderer()
        {
        }

        public SimpleRenderer(FeatureSymbol symbol)
        {
            this.symbol = symbol;
        }

        /// <summary>
        /// Builds the single symbol from a feature type and colour through FeatureSymbol.Create.
        /// The next overload also passes a transparency.
        /// </summary>
        public SimpleRenderer(FeatureType featureType, Color color)
            : this(FeatureSymbol.Create(featureType, color))
        {
        }

        public SimpleRenderer(FeatureType featureType, Color color, double transparency)
            : this(FeatureSymbol.Create(featureType, color, transparency))
        {
        }

        public FeatureSymbol Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }

        /// <summary>
        /// The label shown with the swatch in a legend.
        /// </summary>
        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        #region IRenderer Members

        public void Render(DataRow row, System.Drawing.Graphics graphics, DataColumn geometryColumn)
        {
            // Missing input, no symbol, or a cell that holds no geometry (DBNull or another type)
            // draws nothing rather than throwing.
            if (row == null || graphics == null || geometryColumn == null || symbol == null)
                return;
            Geometry.Geometry geom = row[geometryColumn] as Geometry.Geometry;
            if (geom == null)
                return;
            DrawingUtility.DrawGraphic(geom, symbol, graphics);
        }

        public void GetAllSymbols(List<FeatureSymbol> symbols)
        {
            if (symbol != null)
                symbols.Add(symbol);
        }

        public SwatchCollection GenerateSwatches(SwatchInfo swatchInfo, string fileName, string minScale, string maxScale)
        {
            // The passed swatchInfo is resized in place to at least the marker's size, so the
            // caller sees the larger width and height afterwards.
            int maxWidth = swatchInfo.Width;
            int maxHeight = swatchInfo.Height;
            GetMaxSwatchDimensions(ref maxWidth, ref maxHeight);
            swatchInfo.Width = maxWidth;
            swatchInfo.Height = maxHeight;

            SwatchCollection swatches = new SwatchCollection();
            if (symbol != null)
            {
                SwatchUtility swatchUtil = new SwatchUtility(swatchInfo);
                CartoImage img = swatchUtil.DrawNewSwatch(symbol, fileName);
                swatches.Add(new Swatch.Swatch(img, label, minScale, maxScale));
            }
            return swatches;
        }

        Dictionary<string, Swatch.Swatch> IOverlayableRenderer.GenerateSwatchDictionary(SwatchInfo swatchInfo, string fileName, string minScale, string maxScale)
        {
            Dictionary<string, Swatch.Swatch> swatchDictionary = new Dictionary<string, Swatch.Swatch>();
            if (symbol != null)
            {
                SwatchUtility swatchUtil = new SwatchUtility(swatchInfo);
                CartoImage img = swatchUtil.DrawNewSwatch(symbol, fileName);
                // The swatch is keyed by label, with a null label stored under the empty string.
                // Unlike GenerateSwatches, this does not resize swatchInfo first.
                swatchDictionary.Add(label ?? string.Empty, new Swatch.Swatch(img, label, minScale, maxScale));
            }
            return swatchDictionary;
        }

        public void GetMaxSwatchDimensions(ref int width, ref int height)
        {
            // Only a marker symbol has a size of its own, and the values only ever grow. For
            // example, width 20, height 24 and a 32 by 16 marker give 32 by 24.
            MarkerSymbol marker = symbol as MarkerSymbol;
            if (marker != null)
            {
                int w, h;
                marker.GetDimensions(out w, out h);
                if (w > width)
                    width = w;
                if (h > height)
                    height = h;
            }
        }

        #endregion

        public object Clone()
        {
            // The symbol is cloned so the copy does not share it. The label string is shared,
            // since strings cannot be changed.
            SimpleRenderer renderer = this.MemberwiseClone() as SimpleRenderer;
            if (symbol != null)
                renderer.symbol = symbol.Clone() as FeatureSymbol;
            return renderer;
        }

        public override int GetHashCode()
        {
            // Combines the symbol's and label's hashes with XOR, counting a null part as 0.
            return (symbol == null ? 0 : symbol.GetHashCode()) ^ (label == null ? 0 : label.GetHashCode());
        }

        #region IJsonSerializable Members

        public string ToJson()
        {
            JsonSerializer json = new JsonSerializer(true);
            json.StartObject();
            json.WriteProperty("type", "simple");
            if (symbol != null)
            {
                // Only symbols that implement IClientSymbol can be sent. Any other symbol type
                // makes ToJson throw NotSupportedException.
                IClientSymbol clientSymbol = symbol as IClientSymbol;
                if (clientSymbol == null)
                    throw new NotSupportedException(String.Format(ResourceUtility.GetResourceString("IClientSymbolNotSupported"), symbol.GetType().Name));
                json.AddSeparator();
                json.WriteJSONProperty("symbol", clientSymbol.ToJson(true));
            }
            json.AddSeparator();
            // The label is always written, even when empty. It takes a separator because "type"
            // precedes it.
            json.WriteProperty("label", label);
            json.EndObject();
            return json.ToString();
        }

        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
                return;
            // Absent keys keep their current values. A parsed symbol that is not a FeatureSymbol
            // becomes null through the as cast, and a non-string label becomes null.
            if (deserializedJson.ContainsKey("symbol"))
                Symbol = Display.Symbol.Symbol.CreateFromJson(deserializedJson["symbol"] as IDictionary<string, object>) as FeatureSymbol;
            if (deserializedJson.ContainsKey("label"))
                Label = deserializedJson["label"] as string;
        }

        #endregion
    }
}
