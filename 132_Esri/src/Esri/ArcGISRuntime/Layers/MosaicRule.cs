using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Defines the mosaicking behavior of a 
    /// <see cref="Esri.ArcGISRuntime.Layers.ArcGISImageServiceLayer"/>.
    /// </summary>
    /// <remarks>
    /// Mosaic rules are defined on a service end-point basis. Mosaicking behavior 
    /// can be controlled by setting a MosaicRule to 
    /// the <see cref="ArcGISImageServiceLayer.MosaicRule"/> property. 
    /// Mosaic rules are only applied to 
    /// ImageServer services.
    /// </remarks>
    public sealed class MosaicRule
    {
        /// <summary>
        /// Gets or sets the mosaic method.
        /// </summary>
        /// <remarks>
        /// This is the method that should be used to resolve the
        /// overlap (if any) of the source images.
        /// If unset the Default method will be applied.
        /// </remarks>
        public string MosaicMethod { get; set; }
        /// <summary>
        /// Gets or sets an optional where clause.
        /// </summary>
        /// <remarks>
        /// The where clause to use for filtering the catalog items.
        /// </remarks>
        public string Where { get; set; }
        /// <summary>
        /// Gets or sets the name of the attribute that will be used to sort.
        /// </summary>
        /// <remarks>
        /// If unspecified OBJECTID is used. Can only be set if <see cref="Ascending"/>
        /// is also set.
        /// </remarks>
        public string SortField { get; set; }
        /// <summary>
        /// Gets or sets the value of the field specified by the 
        /// <see cref="SortField"/>.
        /// </summary>
        /// <remarks>
        /// The value of this property must be in the same type as the sort field
        /// i.e. integer or text. Can only be set if both <see cref="Ascending"/>
        /// and <see cref="SortField"/> have been specified.
        /// </remarks>
        public object SortValue { get; set; }
        /// <summary>
        /// Gets or sets sort order.
        /// </summary>
        /// <remarks>
        /// Can only be set if <see cref="SortValue"/> and 
        /// <see cref="SortField"/> are defined.
        /// </remarks>
        public bool Ascending { get; set; }
        /// <summary>
        /// Gets or sets the raster Ids to be locked.
        /// </summary>
        /// <remarks>
        /// The list of raster IDs to be locked. Raster Ids are separated
        /// by commas.
        /// </remarks>
        [TypeConverter(typeof(Controls.StringToInt32ArrayConverter))]
        public int[] LockRasterIds { get; set; }
        /// <summary>
        /// Gets or sets the point location of the viewpoint.
        /// </summary>
        /// <remarks>
        /// This is a point geometry and is applicable only if the 
        /// <see cref="MosaicMethod" /> is NorthWest, Center, LockRaster, Nadir, or 
        /// ByAttribute. The following properties must be set: 
        /// <see cref="MapPoint.X" />,<see cref="MapPoint.Y" />, and 
        /// <see cref="MapPoint.SpatialReference" />.
        /// For example, {"X" : -109,"Y" : 37.5,"SpatialReference" : { "wkid":4326}}
        /// </remarks>
        public MapPoint Viewpoint { get; set; }
        /// <summary>
        /// Gets or sets the object IDs or FIDs of the items to render.
        /// </summary>
        /// <remarks>
        /// Used for multidimensional layers.
        /// </remarks>
        [TypeConverter(typeof(Controls.StringToInt32ArrayConverter))]
        public int[] FIDs { get; set; }
        /// <summary>
        /// Gets or sets the mosaic operation.
        /// </summary>
        /// <remarks>
        /// This defines how overlapping items are combined to create a mosaic.
        /// It is applicable for all methods. First, take the pixel from the first
        /// item; Last, take the pixel from the last item; Blend, blend pixels from 
        /// all the images. If not provided, the default is First.
        /// </remarks>
        public string MosaicOperation { get; set; }

        /// <summary>
        /// Gets or sets the rendering rule to apply to the individual items in the catalog.
        /// </summary>
        public RenderingRule ItemRenderingRule { get; set; }

        #region Internal        
        /// <summary>
        /// Serializes the rule for the image-service request. Only "mosaicMethod" is written
        /// unconditionally, even when it is null; every other key appears only when its value is
        /// present.
        /// </summary>
        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();            
            using (StringWriter sw = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(sw))
                {
                    jsonWriter.StartObject();
                    jsonWriter.WriteProperty("mosaicMethod", this.MosaicMethod);
                    if (!string.IsNullOrEmpty(this.Where))
                    {
                        jsonWriter.WriteProperty("where", this.Where);
                    }
                    // The sort field, sort value and order travel together: all three are written
                    // only when both the field and the value are set, and Ascending is dropped
                    // otherwise.
                    if (!string.IsNullOrEmpty(this.SortField) && this.SortValue != null)
                    {
                        jsonWriter.WriteProperty("sortField", this.SortField);
                        jsonWriter.WriteProperty("sortValue", this.SortValue);
                        jsonWriter.WriteProperty("ascending", this.Ascending);
                    }
                    // A null array leaves the key out, but an empty array is still written.
                    if (this.LockRasterIds != null)
                    {
                        jsonWriter.WriteProperty("lockRasterIds", this.LockRasterIds);
                    }
                    if (this.Viewpoint != null)
                    {
                        string pointJson = this.Viewpoint.ToJson();
                        // If the point produces no JSON, the whole "viewpoint" property is
                        // skipped, so no key is left without a value.
                        if (!string.IsNullOrEmpty(pointJson))
                        {
                            // A property that is started must be followed by exactly one value, or
                            // the object would be malformed.
                            jsonWriter.StartProperty("viewpoint");
                            jsonWriter.WriteJsonValue(pointJson);
                        }
                    }
                    if (this.FIDs != null)
                    {
                        jsonWriter.WriteProperty("fids", this.FIDs);
                    }
                    if (!string.IsNullOrEmpty(this.MosaicOperation))
                    {
                        jsonWriter.WriteProperty("mosaicOperation", this.MosaicOperation);
                    }
                    if (this.ItemRenderingRule != null)
                    {
                        jsonWriter.StartProperty("itemRenderingRule");
                        // The nested rule is embedded as raw JSON rather than as a quoted string.
                        jsonWriter.WriteJsonValue(this.ItemRenderingRule.ToJson());
                    }
                    jsonWriter.EndObject();
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds a rule from parsed JSON and returns null for null input. Missing keys and values
        /// of the wrong type leave the matching properties at their defaults.
        /// </summary>
        internal static MosaicRule FromDictionary(IDictionary<string, object> dict)
        {
            if (dict == null)
            {
                return null;
            }

            MosaicRule mosaicRule = new MosaicRule();
            if (dict.ContainsKey("where"))
            {
                mosaicRule.Where = dict["where"] as string;
            }

            if (dict.ContainsKey("sortField"))
            {
                mosaicRule.SortField = dict["sortField"] as string;
            }

            if (dict.ContainsKey("sortValue"))
            {
                mosaicRule.SortValue = dict["sortValue"];
            }

            if (dict.ContainsKey("ascending"))
            {
                // "ascending" is a JSON boolean, or a string equal to "true", ignoring case.
                mosaicRule.Ascending = dict["ascending"] is bool ? (bool)dict["ascending"] : string.Equals("true", dict["ascending"] as string, StringComparison.OrdinalIgnoreCase);
            }

            if (dict.ContainsKey("lockRasterIds"))
            {
                IEnumerable items = dict["lockRasterIds"] as IEnumerable;
                if (items != null)
                {
                    // OfType silently drops any element that is not a boxed int, so numbers parsed
                    // as long or double are lost and the array may come out shorter or empty.
                    mosaicRule.LockRasterIds = items.OfType<int>().ToArray();
                }
            }

            if (dict.ContainsKey("fids"))
            {
                IEnumerable items = dict["fids"] as IEnumerable;
                if (items != null)
                {
                    mosaicRule.FIDs = items.OfType<int>().ToArray();
                }
            }
            
            if (dict.ContainsKey("viewpoint"))
            {
                var objDict = dict["viewpoint"] as IDictionary<string, object>;
                if (objDict != null)
                {
                    // The viewpoint is turned back into JSON text and parsed as geometry; anything
                    // that is not a point becomes null.
                    mosaicRule.Viewpoint = Geometry.Geometry.FromJson(new JsonDictionary(objDict).Stringify()) as MapPoint;
                }
            }

            if (dict.ContainsKey("mosaicOperation"))
            {
                mosaicRule.MosaicOperation = dict["mosaicOperation"] as string;
            }

            if (dict.ContainsKey("mosaicMethod"))
            {
                mosaicRule.MosaicMethod = dict["mosaicMethod"] as string;
            }

            if (dict.ContainsKey("itemRenderingRule"))
            {
                // If the value is not a dictionary, FromDictionary receives null and the property
                // ends up null.
                mosaicRule.ItemRenderingRule = RenderingRule.FromDictionary(dict["itemRenderingRule"] as System.Collections.Generic.IDictionary<string, object>);
            }

            return mosaicRule;
        }
        #endregion
    }
}
