/*
 * Draws each feature row with a symbol chosen by the value in one column, falling back to a
 * default symbol when no entry maps to it. Render reads the row's geometry and value, converts the
 * value toward T, and asks each entry of Values in order whether it maps. GetAllSymbols, the
 * swatch methods and GetMaxSwatchDimensions walk the same default symbol and entries for legends.
 * Clone copies the default symbol and entries so copies don't share them. ToJson and FromJson
 * round-trip the default symbol, label, column name and entries, and subclasses reuse toJson after
 * writing their own properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Geometry;


namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
    [Serializable]
    public class ValueMapRenderer<T> : IOverlayableRenderer, IRenderer, ICloneable, IJsonSerializable where T : IComparable<T>
    {
        /// <summary>
        /// Created empty and exposed only through a getter, so callers fill it in place. Here,
        /// FromJson loads into it and Clone gives the copy its own instance.
        /// </summary>
        private ValueCollection<T> values = new ValueCollection<T>();

        private FeatureSymbol defaultSymbol = null;

        /// <summary>
        /// Starts empty rather than null; it labels the default swatch and forms part of every
        /// swatch dictionary key.
        /// </summary>
        private string defaultLabel = string.Empty;

        private string valueColumnName;

        public ValueMapRenderer()
        {
        }

        public ValueMapRenderer(string defaultLabel, FeatureSymbol defaultSymbol, string valueColumnName)
        {
            this.defaultLabel = defaultLabel;
            this.defaultSymbol = defaultSymbol;
            this.valueColumnName = valueColumnName;
        }

        #region Public Properties

        public ValueCollection<T> Values
        {
            get
            {
                return values;
            }
        }



        public string DefaultLabel
        {
            get
            {
                return defaultLabel;
            }
            set
            {
                defaultLabel = value;
            }
        }


        public FeatureSymbol DefaultSymbol
        {
            get
            {
                return defaultSymbol;
            }
            set
            {
                defaultSymbol = value;
            }
        }

        public string ValueColumnName
        {
            get
            {
                return valueColumnName;
            }
            set
            {
                valueColumnName = value;
            }
        }



        #endregion

        #region IRenderer Members

        /// <summary>
        /// Does nothing when the row, graphics, geometry column or geometry is missing; otherwise
        /// DrawGraphic is called exactly once.
        /// </summary>
        public virtual void Render(DataRow row, System.Drawing.Graphics graphics, DataColumn geometryColumn)
        {
            if (row == null || graphics == null || geometryColumn == null)
            {
                return;
            }

            Geometry.Geometry geom = row[geometryColumn] as Geometry.Geometry;
            if (geom == null)
            {
                return;
            }

            // ValueColumnName must name a column of the row's table, because that column's
            // DataType is read without a check.
            bool needTypeConversion = false;
            bool convertToDouble = false;
            // Type names are compared, and conversion happens here only when T is string or double. For
            // any other mismatch the raw value is converted to T below.
            if (typeof(T).FullName != row.Table.Columns[valueColumnName].DataType.FullName)
            {
                if (typeof(T).FullName == typeof(string).FullName)
                {
                    needTypeConversion = true;
                }
                else if (typeof(T).FullName == typeof(double).FullName)
                {
                    convertToDouble = true;
                }
            }

            // Conversion runs before the DBNull test, so a DBNull reaches that test only when no
            // conversion applies. With T as string it becomes an empty string and is matched like
            // any other value.
            object value = row[valueColumnName];
            if (needTypeConversion)
            {
                string strValue = value.ToString();
                value = strValue;
            }
            else if (convertToDouble)
            {
                double d = 0;
                // A failed parse leaves d at 0, so text like "n/a", or a DBNull in a non-double
                // column, maps as 0.
                double.TryParse(value.ToString(), out d);
                value = d;
            }

            if (value == null || value == DBNull.Value)
            {
                DrawingUtility.DrawGraphic(geom, defaultSymbol, graphics);
                return;
            }

            // A value already of type T, or one that is not IConvertible, is cast directly, and an
            // incompatible direct cast throws InvalidCastException. Otherwise Convert.ChangeType
            // converts it, for example an Int32 column read with T as Int64.
            T val = (value is T || !(value is IConvertible)) ? (T)value : (T)Convert.ChangeType(value, typeof(T));
            // Entries are tried in collection order and the first whose MapsToValue accepts the
            // value wins, so overlapping entries depend on their order.
            foreach (Value<T> v in values)
            {
                if (v.MapsToValue(val))
                {
                    DrawingUtility.DrawGraphic(geom, v.Symbol, graphics);
                    return;
                }
            }

            DrawingUtility.DrawGraphic(geom, defaultSymbol, graphics);
        }


        /// <summary>
        /// Appends rather than replaces: the default symbol first if set, then each entry's
        /// non-null symbol, with duplicates kept. The symbols list must not be null.
        /// </summary>
        public virtual void GetAllSymbols(List<FeatureSymbol> symbols)
        {
            if (DefaultSymbol != null)
                symbols.Add(DefaultSymbol);
            
            foreach (Value<T> val in Values)
            {
                FeatureSymbol symbol = val.Symbol;
                if (symbol != null)
                    symbols.Add(symbol);
            }
        }


        #region ICloneable Members

        public virtual object Clone()
        {
            // MemberwiseClone shares references, so the default symbol and value collection are
            // cloned below; the immutable strings can stay shared.
            ValueMapRenderer<T> renderer = this.MemberwiseClone() as ValueMapRenderer<T>;

            if (defaultSymbol != null)
            {
                renderer.defaultSymbol = defaultSymbol.Clone() as FeatureSymbol;
            }

            if (values != null)
            {
                renderer.values = values.Clone() as ValueCollection<T>;
            }

            return renderer;

        }

        #endregion



        #region IOverlayableRendener Members

        /// <summary>
        /// Widens swatchInfo in place to fit the largest marker symbol before drawing, so the
        /// caller's object keeps the new size. The default swatch uses fileName and entry i uses
        /// fileName_i, e.g. legend, legend_0, legend_1.
        /// </summary>
        public virtual SwatchCollection GenerateSwatches(SwatchInfo swatchInfo, string fileName, string minScale, string maxScale)
        {
            int maxWidth = swatchInfo.Width;
            int maxHeight = swatchInfo.Height;
            GetMaxSwatchDimensions(ref maxWidth, ref maxHeight);
            swatchInfo.Width = maxWidth;
            swatchInfo.Height = maxHeight;

            SwatchCollection resultSwatches = new SwatchCollection();
            SwatchUtility swatchUtil = new SwatchUtility(swatchInfo);
            

            string baseFileName = fileName;
            if (DefaultSymbol != null)
            {
                CartoImage img = swatchUtil.DrawNewSwatch(DefaultSymbol, fileName);
                resultSwatches.Add(new Swatch.Swatch(img, DefaultLabel, minScale, maxScale));
            }

            for (int i = 0; i < Values.Count; i++)
            {
                CartoImage img = swatchUtil.DrawNewSwatch(Values[i].Symbol, baseFileName + "_" + i.ToString());
                resultSwatches.Add(new Swatch.Swatch(img, Values[i].SymbolLabel, minScale, maxScale));
            }

            return resultSwatches;
        }




        /// <summary>
        /// Each key is the column name and default label joined by a comma, with an entry's Key
        /// appended for entry swatches. For example, column TYPE, label Other and key Road give
        /// TYPE,Other and TYPE,Other,Road. Dictionary.Add throws ArgumentException if two keys
        /// collide. Unlike GenerateSwatches, this leaves swatchInfo's size unchanged.
        /// </summary>
        Dictionary<string, Swatch.Swatch> IOverlayableRenderer.GenerateSwatchDictionary(SwatchInfo swatchInfo, string fileName, string minScale, string maxScale)
        {
            Dictionary<string, Swatch.Swatch> swatchDictionary = new Dictionary<string, Swatch.Swatch>();
            SwatchUtility swatchUtil = new SwatchUtility(swatchInfo);
            

            string baseFileName = fileName;
            string imageKey = string.Format("{0},{1}", ValueColumnName, DefaultLabel);
            if (DefaultSymbol != null)
            {
                CartoImage img = swatchUtil.DrawNewSwatch(DefaultSymbol, fileName);
                swatchDictionary.Add(imageKey, new Swatch.Swatch(img, DefaultLabel, minScale, maxScale)); 
            }

            for (int i = 0; i < Values.Count; i++)
            {
                string key = string.Format("{0},{1}", imageKey, Values[i].Key);
                CartoImage img = swatchUtil.DrawNewSwatch(Values[i].Symbol, baseFileName + "_" + i.ToString());
                swatchDictionary.Add(key, new Swatch.Swatch(img, Values[i].SymbolLabel, minScale, maxScale));
            }

            return swatchDictionary;
        }


        /// <summary>
        /// Only grows the passed width and height, so they act as minimums, and only marker symbols
        /// are measured. For example, a 12x20 marker raises 16x16 to 16x20.
        /// </summary>
        public void GetMaxSwatchDimensions(ref int width, ref int height)
        {
            if (DefaultSymbol is MarkerSymbol)
            {
                MarkerSymbol mkrSym = DefaultSymbol as MarkerSymbol;
                int w = 0;
                int h = 0;
                mkrSym.GetDimensions(out w, out h);
                if (w > width)
                    width = w;
                if (h > height)
                    height = h;
            }

            for (int i = 0; i < Values.Count; i++)
            {
                MarkerSymbol symbol = Values[i].Symbol as MarkerSymbol;
                if (symbol != null)
                {
                    int w = 0;
                    int h = 0;
                    symbol.GetDimensions(out w, out h);
                    if (w > width)
                        width = w;
                    if (h > height)
                        height = h;
                }
            }
        }

        #endregion


        #region IJsonSerializable Members

        public virtual string ToJson()
        {
            JsonSerializer json = new JsonSerializer(true);
            json.StartObject();
            json.WriteProperty("type", "valueMap");
            json.AddSeparator();
            // typeof(T).Name is the short type name, such as Double.
            json.WriteProperty("typeOfT", typeof(T).Name);
            toJson(json);
            json.EndObject();
            return json.ToString();
        }

        /// <summary>
        /// Each property is preceded by a separator, so the caller must already have written at
        /// least one property. A null default symbol is omitted, and one that is not an
        /// IClientSymbol throws NotSupportedException.
        /// </summary>
        internal void toJson(JsonSerializer json)
        {
            if (DefaultSymbol != null)
            {
                IClientSymbol serializeableSymbol = DefaultSymbol as IClientSymbol;
                if (serializeableSymbol != null)
                {
                    json.AddSeparator();
                    json.WriteJSONProperty("defaultSymbol", serializeableSymbol.ToJson(true));
                }
                else
                {
                    throw new NotSupportedException(String.Format(ResourceUtility.GetResourceString("IClientSymbolNotSupported"), DefaultSymbol.GetType().Name));
                }
            }
            json.AddSeparator();
            json.WriteJSONProperty("values", Values.ToJson());
            json.AddSeparator();
            json.WriteProperty("defaultLabel", DefaultLabel);
            json.AddSeparator();
            json.WriteProperty("valueColumnName", ValueColumnName);
        }

        /// <summary>
        /// Only keys that are present are applied, leaving other settings as they were; values are
        /// loaded into the existing collection through its own FromJson.
        /// </summary>
        public virtual void FromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
            {
                return;
            }

            if (deserializedJson.Keys.Contains("defaultSymbol"))
            {
                Dictionary<string, object> defaultSymbolObj = deserializedJson["defaultSymbol"] as Dictionary<string, object>;
                DefaultSymbol = Symbol.Symbol.CreateFromJson(defaultSymbolObj) as FeatureSymbol;
            }

            if (deserializedJson.Keys.Contains("defaultLabel"))
            {
                DefaultLabel = deserializedJson["defaultLabel"] as string;
            }

            if (deserializedJson.Keys.Contains("valueColumnName"))
            {
                ValueColumnName = deserializedJson["valueColumnName"] as string;
            }

            if (deserializedJson.Keys.Contains("values"))
            {
                Dictionary<string, object> valuesObj = deserializedJson["values"] as Dictionary<string, object>;
                Values.FromJson(valuesObj);
            }
        }


        #endregion

        #endregion
    }
}
