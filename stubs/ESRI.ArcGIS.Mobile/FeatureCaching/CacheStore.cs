// Stand-in for the mobile GIS SDK: the cache's storage form (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Turns feature sources, features and geometries into plain JSON values and back. The same
    /// form is kept in the cache folder (MobileCache.json) and exchanged with the mobile service.
    /// </summary>
    internal static class CacheStore
    {
        internal const string FileName = "MobileCache.json";

        internal static Dictionary<string, object> DescribeSource(FeatureSource source)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add("id", source.Id);
            result.Add("name", source.Name);
            result.Add("geometryType", source.GeometryType.ToString());
            List<object> fields = new List<object>();
            foreach (SourceDataColumn column in source.Columns)
            {
                if (column.ColumnName == source.FidColumnName || column.ColumnName == source.GeometryColumnName)
                    continue;
                Dictionary<string, object> field = new Dictionary<string, object>();
                field.Add("name", column.ColumnName);
                field.Add("type", column.DataType.Name);
                fields.Add(field);
            }
            result.Add("fields", fields);
            return result;
        }

        internal static FeatureSource CreateSource(MobileCache cache, IDictionary<string, object> description)
        {
            List<SourceDataColumn> columns = new List<SourceDataColumn>();
            IEnumerable fields = description.ContainsKey("fields") ? description["fields"] as IEnumerable : null;
            if (fields != null)
            {
                foreach (IDictionary<string, object> field in fields)
                {
                    Type type = Type.GetType("System." + (field["type"] as string), false) ?? typeof(string);
                    columns.Add(new SourceDataColumn(field["name"] as string, type));
                }
            }
            GeometryType geometryType = (GeometryType)Enum.Parse(typeof(GeometryType), description["geometryType"] as string, true);
            return new MobileServices.FeatureLayer(cache, Convert.ToInt32(description["id"], CultureInfo.InvariantCulture), description["name"] as string, geometryType, columns);
        }

        /// <summary>
        /// The spatial reference a store or schema names ("spatialReference": {"wkid": code});
        /// null when it names none.
        /// </summary>
        internal static SpatialReferences.SpatialReference SpatialReferenceFromJson(IDictionary<string, object> store)
        {
            IDictionary<string, object> json = store.ContainsKey("spatialReference") ? store["spatialReference"] as IDictionary<string, object> : null;
            if (json == null || !json.ContainsKey("wkid"))
                return null;
            return new SpatialReferences.SpatialReference(Convert.ToInt32(json["wkid"], CultureInfo.InvariantCulture));
        }

        internal static object SpatialReferenceToJson(SpatialReferences.SpatialReference spatialReference)
        {
            if (spatialReference == null)
                return null;
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add("wkid", spatialReference.FactoryCode);
            return result;
        }

        internal static object GeometryToJson(Geometry geometry)
        {
            if (geometry == null || geometry.IsEmpty)
                return null;
            List<object> parts = new List<object>();
            foreach (CoordinateCollection part in geometry.Parts)
            {
                List<object> coordinates = new List<object>();
                foreach (Coordinate c in part)
                    coordinates.Add(new object[] { c.X, c.Y });
                parts.Add(coordinates);
            }
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add("parts", parts);
            return result;
        }

        internal static Geometry GeometryFromJson(object value, GeometryType geometryType)
        {
            IDictionary<string, object> json = value as IDictionary<string, object>;
            if (json == null || !json.ContainsKey("parts"))
                return null;
            Geometry geometry = Geometry.Create(geometryType);
            foreach (IEnumerable part in (IEnumerable)json["parts"])
            {
                List<Coordinate> coordinates = new List<Coordinate>();
                foreach (IEnumerable xy in part)
                {
                    List<double> values = new List<double>();
                    foreach (object v in xy)
                        values.Add(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    coordinates.Add(new Coordinate(values[0], values[1]));
                }
                if (geometry is Point)
                {
                    if (coordinates.Count > 0)
                        geometry = new Point(coordinates[0]);
                }
                else
                {
                    geometry.Parts.Add(new CoordinateCollection(coordinates));
                }
            }
            return geometry;
        }

        internal static object ValueToJson(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is Guid)
                return ((Guid)value).ToString("B");
            if (value is byte[])
                return Convert.ToBase64String((byte[])value);
            return value;
        }

        internal static object ValueFromJson(object value, Type type)
        {
            if (value == null)
                return DBNull.Value;
            if (type == typeof(DateTime))
                return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(Guid))
                return new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (type == typeof(byte[]))
                return Convert.FromBase64String(Convert.ToString(value, CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A feature as JSON: fid, geometry and attributes, from the given row version.
        /// </summary>
        internal static Dictionary<string, object> FeatureToJson(FeatureSource source, DataRow row, DataRowVersion version)
        {
            Dictionary<string, object> attributes = new Dictionary<string, object>();
            Geometry geometry = null;
            int fid = 0;
            foreach (DataColumn column in row.Table.Columns)
            {
                object value = row[column, version];
                if (column.ColumnName == source.FidColumnName)
                    fid = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                else if (column.ColumnName == source.GeometryColumnName)
                    geometry = value as Geometry;
                else
                    attributes.Add(column.ColumnName, ValueToJson(value));
            }
            Dictionary<string, object> feature = new Dictionary<string, object>();
            feature.Add("fid", fid);
            feature.Add("geometry", GeometryToJson(geometry));
            feature.Add("attributes", attributes);
            return feature;
        }

        internal static Dictionary<string, object> ReadAttributes(FeatureSource source, IDictionary<string, object> feature)
        {
            Dictionary<string, object> attributes = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            IDictionary<string, object> json = feature.ContainsKey("attributes") ? feature["attributes"] as IDictionary<string, object> : null;
            if (json != null)
            {
                foreach (KeyValuePair<string, object> pair in json)
                {
                    int index = source.Columns.IndexOf(pair.Key);
                    if (index >= 0)
                        attributes[pair.Key] = ValueFromJson(pair.Value, source.Columns[index].DataType);
                }
            }
            return attributes;
        }
    }
}
