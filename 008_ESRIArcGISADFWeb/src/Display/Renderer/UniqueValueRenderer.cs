/*
 * Extends the string value-map renderer so a symbol can match on two or three columns at once.
 * Each value's string is split by ValueDelimiter, and its parts are compared in order with the
 * row's text in ValueColumnName, ValueColumnName2 and, when set, ValueColumnName3. The first match
 * draws with that value's symbol; otherwise the default symbol is used. Without a delimiter or
 * second column, Render falls back to the single-column base behaviour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
    [Serializable]
    public class UniqueValueRenderer : ValueMapRenderer<string>
	{
        private string valueColumnName2;
        private string valueColumnName3;
        private string delimiter;

        public string ValueColumnName2
        {
            get
            {
                return valueColumnName2;
            }
            set
            {
                valueColumnName2 = value;
            }
        }

        public string ValueColumnName3
        {
            get
            {
                return valueColumnName3;
            }
            set
            {
                valueColumnName3 = value;
            }
        }

        public string ValueDelimiter
        {
            get
            {
                return delimiter;
            }
            set
            {
                delimiter = value;
            }
        }

        /// <summary>
        /// Render the row infrastructure
        /// </summary>
        /// <param name="row">A DataTable row that needs rendering</param>
        /// <param name="graphics"> A Graphics object to render too</param>
        /// <param name="geometryColumn">A DataColumn that contains geometry</param>
        public override void Render(DataRow row, System.Drawing.Graphics graphics, DataColumn geometryColumn)
        {
            // Composite matching needs both a delimiter and a second column; otherwise the base
            // renderer compares only ValueColumnName.
            if (string.IsNullOrEmpty(ValueDelimiter) || string.IsNullOrEmpty(valueColumnName2))
            {
                base.Render(row, graphics, geometryColumn);
                return;
            }

            if (row == null || graphics == null || geometryColumn == null)
            {
                return;
            }

            Geometry.Geometry geom = row[geometryColumn] as Geometry.Geometry;
            if (geom == null)
            {
                return;
            }
            bool hasValue3 = !string.IsNullOrEmpty(valueColumnName3);

            // Entries that are not UniqueValue<string> are skipped, and the first entry whose
            // parts all match wins, so later entries are never checked.
            foreach (Value<string> v in Values)
            {
                UniqueValue<string> val = v as UniqueValue<string>;
                if (val != null)
                {
                    string value = val.Value;
                    // Example with delimiter ",": the value "Road,Paved" splits into two parts and
                    // matches a row whose first column reads Road and second reads Paved.
                    string[] values = value.Split(new string[] { ValueDelimiter }, StringSplitOptions.None);
                    if (values.Length > 0 && (values[0] == row[ValueColumnName].ToString()) )
                    {
                        // A value with a single part matches on the first column alone, whatever
                        // the second column holds.
                        if(values.Length < 2 || (values[1] == row[valueColumnName2].ToString()))
                        {
                            // The third part is compared only when ValueColumnName3 is set and the
                            // value has a third part. Otherwise it is ignored, so "Road,Paved,Old"
                            // matches any third-column text when no third column is set.
                            if (!hasValue3 || (values.Length < 3 || (values[2] == row[valueColumnName3].ToString())))
                            {
                                DrawingUtility.DrawGraphic(geom, v.Symbol, graphics);
                                return;
                            }
                        }
                    }
                }
            }

            DrawingUtility.DrawGraphic(geom, DefaultSymbol, graphics);
        }


        public override object Clone()
        {
            // The base clone already clones the default symbol and value collection; these lines
            // carry the composite settings onto the copy.
            UniqueValueRenderer ur = base.Clone() as UniqueValueRenderer;
            ur.ValueColumnName2 = ValueColumnName2;
            ur.ValueColumnName3 = ValueColumnName3;
            ur.ValueDelimiter = ValueDelimiter;
            return ur;
        }


        #region IJsonSerializable Members

        public override string ToJson()
        {
            JsonSerializer json = new JsonSerializer(true);
            json.StartObject();
            json.WriteProperty("type", "uniqueValue");
            json.AddSeparator();
            json.WriteProperty("typeOfT", typeof(string).Name);
            json.AddSeparator();
            json.WriteProperty("valueColumnName2", ValueColumnName2);
            json.AddSeparator();
            json.WriteProperty("valueColumnName3", ValueColumnName3);
            json.AddSeparator();
            json.WriteProperty("valueDelimiter", ValueDelimiter);
            // Called last because toJson writes a separator before each of its own properties, so
            // no trailing separator is needed here.
            toJson(json);
            json.EndObject();
            return json.ToString();
        }

        override public void FromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
            {
                return;
            }

            // Base keys load first. A missing composite key leaves the current setting, and a
            // non-string value becomes null.
            base.FromJson(deserializedJson);

            if (deserializedJson.Keys.Contains("valueColumnName2"))
            {
                ValueColumnName2 = deserializedJson["valueColumnName2"] as string;
            }

            if (deserializedJson.Keys.Contains("valueColumnName3"))
            {
                ValueColumnName3 = deserializedJson["valueColumnName3"] as string;
            }

            if (deserializedJson.Keys.Contains("valueDelimiter"))
            {
                ValueDelimiter = deserializedJson["valueDelimiter"] as string;
            }
        }


        #endregion
    }
}
