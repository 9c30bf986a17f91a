/*
 * Wraps another renderer and attaches an optional scale range to it. Drawing, symbol gathering and
 * swatch sizing pass straight through to the inner renderer, while IsVisibleAtScale answers
 * whether a scale falls in the range. Render itself does not test the scale, so a caller checks
 * IsVisibleAtScale first. The range also travels into legend swatches as strings and into the JSON
 * form, where an unset bound (NaN) is left out.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
    /// <summary>
    /// Wraps a renderer that applies only between a minimum and a maximum map scale.
    /// </summary>
    [Serializable]
    public class ScaleDependentRenderer : IRenderer, ICloneable, IJsonSerializable
    {
        private IRenderer renderer;
        /// <summary>
        /// NaN means there is no bound on that side. Both bounds stay NaN after the parameterless
        /// constructor.
        /// </summary>
        private double minimumScale = double.NaN;
        private double maximumScale = double.NaN;

        public ScaleDependentRenderer()
        {
        }

        public ScaleDependentRenderer(IRenderer renderer, double minimumScale, double maximumScale)
        {
            this.renderer = renderer;
            this.minimumScale = minimumScale;
            this.maximumScale = maximumScale;
        }

        public IRenderer Renderer
        {
            get { return renderer; }
            set { renderer = value; }
        }

        public double MinimumScale
        {
            get { return minimumScale; }
            set { minimumScale = value; }
        }

        public double MaximumScale
        {
            get { return maximumScale; }
            set { maximumScale = value; }
        }

        /// <summary>
        /// True when the scale lies in the range; an unset (NaN) bound does not limit.
        /// </summary>
        public bool IsVisibleAtScale(double scale)
        {
            // Bounds are inclusive. With minimum 1000 and maximum 50000, scales 1000 and 50000
            // pass, while 500 and 60000 fail. A NaN scale fails neither comparison, so it counts
            // as visible.
            if (!double.IsNaN(minimumScale) && scale < minimumScale)
                return false;
            if (!double.IsNaN(maximumScale) && scale > maximumScale)
                return false;
            return true;
        }

        public void Render(DataRow row, System.Drawing.Graphics graphics, DataColumn geometryColumn)
        {
            // With no inner renderer there is nothing to draw, so this throws instead of returning
            // quietly as GetAllSymbols and GetMaxSwatchDimensions do.
            if (renderer == null)
                throw new NullReferenceException(ResourceUtility.GetResourceString("ScaleDependentRendererExceptionRendererCannotBeNull"));
            renderer.Render(row, graphics, geometryColumn);
        }

        public void GetAllSymbols(List<FeatureSymbol> symbols)
        {
            if (renderer != null)
                renderer.GetAllSymbols(symbols);
        }

        public SwatchCollection GenerateSwatches(SwatchInfo swatchInfo, string fileName, string minScale, string maxScale)
        {
            if (renderer == null)
                return new SwatchCollection();
            // A set bound replaces the caller's string. It is written with the invariant culture,
            // so 2500.5 becomes "2500.5" whatever the thread culture. An unset bound keeps the
            // caller's value.
            return renderer.GenerateSwatches(swatchInfo, fileName,
                double.IsNaN(minimumScale) ? minScale : minimumScale.ToString(System.Globalization.CultureInfo.InvariantCulture),
                double.IsNaN(maximumScale) ? maxScale : maximumScale.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public void GetMaxSwatchDimensions(ref int width, ref int height)
        {
            if (renderer != null)
                renderer.GetMaxSwatchDimensions(ref width, ref height);
        }

        public object Clone()
        {
            // MemberwiseClone copies the bounds. The inner renderer is cloned too, so the copy can
            // be changed without affecting this one.
            ScaleDependentRenderer copy = this.MemberwiseClone() as ScaleDependentRenderer;
            if (renderer != null)
                copy.renderer = renderer.Clone() as IRenderer;
            return copy;
        }

        public string ToJson()
        {
            JsonSerializer json = new JsonSerializer(true);
            json.StartObject();
            json.WriteProperty("type", "scaleDependent");
            IJsonSerializable inner = renderer as IJsonSerializable;
            // Each property after "type" needs a leading separator. An inner renderer that cannot
            // write JSON makes the whole call fail with NotSupportedException.
            if (renderer != null)
            {
                if (inner == null)
                    throw new NotSupportedException(String.Format(ResourceUtility.GetResourceString("IJsonSerializableNotSupported"), renderer.GetType().Name));
                json.AddSeparator();
                json.WriteJSONProperty("renderer", inner.ToJson());
            }
            if (!double.IsNaN(minimumScale))
            {
                json.AddSeparator();
                json.WriteProperty("minScale", minimumScale);
            }
            if (!double.IsNaN(maximumScale))
            {
                json.AddSeparator();
                json.WriteProperty("maxScale", maximumScale);
            }
            json.EndObject();
            return json.ToString();
        }

        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
                return;
            if (deserializedJson.ContainsKey("renderer"))
                renderer = Display.Renderer.Renderer.CreateFromJson(deserializedJson["renderer"] as IDictionary<string, object>);
            if (deserializedJson.ContainsKey("minScale"))
                minimumScale = Convert.ToDouble(deserializedJson["minScale"], System.Globalization.CultureInfo.InvariantCulture);
            if (deserializedJson.ContainsKey("maxScale"))
                maximumScale = Convert.ToDouble(deserializedJson["maxScale"], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
