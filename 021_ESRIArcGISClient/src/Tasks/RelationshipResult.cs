using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The answer of a related records query: the related features grouped by the object id of the
    /// feature they relate to, with the fields, geometry type and spatial reference.
    /// </summary>
    public sealed class RelationshipResult
    {
        private RelationshipResult()
        {
            RelatedRecordsGroup = new Dictionary<int, IEnumerable<Graphic>>();
        }

        /// <summary>Gets the fields of the related records.</summary>
        public List<Field> Fields { get; private set; }

        /// <summary>Gets the geometry type of the related records.</summary>
        public GeometryType GeometryType { get; private set; }

        /// <summary>Gets the spatial reference of the related records.</summary>
        public SpatialReference SpatialReference { get; private set; }

        /// <summary>Gets the related records by object id.</summary>
        public IDictionary<int, IEnumerable<Graphic>> RelatedRecordsGroup { get; private set; }

        /// <summary>
        /// Reads {"geometryType":..,"spatialReference":..,"fields":[..],
        /// "relatedRecordGroups":[{"objectId":n,"relatedRecords":[features]}]}.
        /// </summary>
        internal static RelationshipResult deserializeJSON(string json)
        {
            var result = new RelationshipResult();
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            if (d == null) return result;
            object v;
            GeometryType? geometryType = null;
            if (d.TryGetValue("geometryType", out v) && v is string) geometryType = result.GeometryType = ArcGISJsonReader.ToGeometryType((string)v);
            if (d.TryGetValue("spatialReference", out v)) result.SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(v);
            if (d.TryGetValue("fields", out v) && v is IEnumerable)
                result.Fields = ((IEnumerable)v).OfType<IDictionary<string, object>>().Select(Field.FromDictionary).Where(f => f != null).ToList();
            if (d.TryGetValue("relatedRecordGroups", out v) && v is IEnumerable)
                foreach (IDictionary<string, object> group in (IEnumerable)v)
                {
                    object id, records;
                    if (!group.TryGetValue("objectId", out id) || id == null) continue;
                    var graphics = new List<Graphic>();
                    if (group.TryGetValue("relatedRecords", out records) && records is IEnumerable)
                        foreach (IDictionary<string, object> feature in (IEnumerable)records)
                        {
                            var g = ArcGISJsonReader.JsonToGraphic(feature, geometryType, result.SpatialReference);
                            JavaScriptObjectDeserializer.CorrectDataTypes(g.Attributes, result.Fields);
                            graphics.Add(g);
                        }
                    result.RelatedRecordsGroup[Convert.ToInt32(id, CultureInfo.InvariantCulture)] = graphics;
                }
            return result;
        }
    }
}
