using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Defines a source for an <see cref="ArcGISDynamicMapServiceLayer"/>.
    /// </summary>
    /// <seealso cref="LayerMapSource"/>
    /// <seealso cref="LayerDataSource"/>
    public abstract class LayerSource
    {
        /// <summary>
        /// Gets the Json representation for this instance.
        /// </summary>
        /// <returns></returns>
        public abstract string ToJson();

        /// <summary>
        /// Initializes a new instance of the <see cref="LayerSource" /> class.
        /// </summary>
        internal LayerSource() { }
    }

    /// <summary>
    /// <see cref="LayerSource"/> that is defined as a sub-layer from the <see cref="LayerInfo"/> definition.
    /// </summary>
    public sealed class LayerMapSource : LayerSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerMapSource" /> class.
        /// </summary>
        public LayerMapSource() { }

        /// <summary>
        /// Gets or sets the map layer id to use as the source for an <see cref="ArcGISDynamicMapServiceLayer"/>.
        /// </summary>
        public int MapLayerID { get; set; }

        /// <summary>
        /// Gets or sets the reconciled geodatabase version name.
        /// </summary>
        public string GdbVersion { get; set; }

        /// <summary>
        /// Gets the JSON representation for the map layer. 
        /// </summary>
        /// <returns></returns>
        public override string ToJson()
        {
            StringBuilder json = new StringBuilder();

            json.Append("{");
            json.Append("\"type\":\"mapLayer\"");
            // MapLayerID is an int and always written, so an unset value goes out as 0 rather than
            // being omitted.
            json.AppendFormat(",\"mapLayerId\":{0}", this.MapLayerID);

            // The gdbVersion member is left out entirely when the version is null or empty,
            // instead of being sent as an empty string.
            if (!string.IsNullOrEmpty(this.GdbVersion))
            {
                // Only GdbVersion passes through JsonWriter.EncodeString; MapLayerID is numeric
                // and needs no escaping.
                json.AppendFormat(",\"gdbVersion\":\"{0}\"", JsonWriter.EncodeString(this.GdbVersion));
            }

            json.Append("}");

            return json.ToString();
        }
    }

    /// <summary>
    /// <see cref="LayerSource"/> that is defined as a table or query in a geodatabase or database.
    /// </summary>
    public sealed class LayerDataSource : LayerSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerDataSource" /> class.
        /// </summary>
        public LayerDataSource()
        {
            this.Fields = new List<Field>();
        }

        /// <summary>
        /// Gets or sets the source of data for the <see cref="ArcGISDynamicMapServiceLayer"/>.
        /// </summary>
        /// <seealso cref="DataSource"/>
        public DataSource DataSource { get; set; }

        /// <summary>
        /// Gets or sets a subset of fields for the layer.
        /// </summary>
        public List<Field> Fields { get; set; }

        /// <summary>
        /// Gets the JSON representation for the database layer.
        /// </summary>
        /// <returns></returns>
        public override string ToJson()
        {
            StringBuilder json = new StringBuilder();

            json.Append("{");
            json.Append("\"type\":\"dataLayer\"");
            // DataSource is dereferenced without a check, so a LayerDataSource with no DataSource
            // throws NullReferenceException here.
            json.AppendFormat(",\"dataSource\":{0}", this.DataSource.ToJson());

            // A null or empty Fields list drops the "fields" member altogether instead of writing
            // an empty array.
            if(this.Fields != null && this.Fields.Count() > 0)
            {
                json.Append(",\"fields\":[");
                int i = 0;
                foreach(Field f in this.Fields)
                {
                    // The counter puts a comma before every object except the first, e.g. three
                    // fields give {..},{..},{..}.
                    json.AppendFormat("{0}", i > 0 ? ",{" : "{");
                    if(!string.IsNullOrEmpty(f.Name))
                    {
                        // Name and Alias are written without escaping, so a quote or backslash in
                        // either ends up raw in the JSON.
                        json.AppendFormat("\"name\":\"{0}\"", f.Name);
                    }
                    if(!string.IsNullOrEmpty(f.Alias))
                    {
                        // The alias is written with a leading comma, so a field with an alias but
                        // no name yields {,"alias":"x"}.
                        json.AppendFormat(",\"alias\":\"{0}\"", f.Alias);
                    }
                    json.Append("}");
                    i++;
                }
                json.Append("]");
            }

            json.Append("}");

            return json.ToString();
        }
    }
}
