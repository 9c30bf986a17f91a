/*
 * Converts data between ArcGIS Server web-service types and ADF web types: record sets and data
 * tables, identify and find results, query filters, image and tile descriptions, colors, symbols,
 * renderers and geoprocessing values. Record sets become tables through createFeatureGraphicsLayer
 * or createDataTable, which both rely on createDataColumns, and then addRows fills the rows. The
 * reverse path runs through createFields and the private ToRecordSet. The serialized server Fields
 * are kept in the table's "FieldDefinition" extended property, so a table built here can be turned
 * back into a record set with its original field metadata. Every member is static, and apart from
 * two constants no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using Envelope = ESRI.ArcGIS.ADF.Web.Geometry.Envelope;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    using Geometry = ESRI.ArcGIS.ADF.Web.Geometry.Geometry;
    using SpatialReference = ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;

    /// <summary>
    /// Calls written as Converter.X resolve to this class, so helpers not declared here, such as
    /// FromAdfGeometry, ToAdfSpatialReference and SerializeValueObject, are static members
    /// inherited from the base server converter.
    /// </summary>
    public class Converter : ESRI.ArcGIS.ADF.ArcGISServer.Converter
    {
        #region private constants
        /// <summary>
        /// Screen resolution used by PointsToPixels whenever ToAdfSymbol turns point sizes from
        /// server symbols into pixel widths and heights.
        /// </summary>
        private const int DEFAULT_DPI = 96;
        /// <summary>
        /// Passed as the last argument to FeatureSymbol.Create and the SimpleRenderer constructor
        /// whenever a random-color symbol or renderer has to be made up because the server supplied
        /// none.
        /// </summary>
        private const Double DEFAULT_ALPHA = 25;
        #endregion

        //-------------------------------------------------------------------------------

        #region public ArcGIS Server <-> ADF (<-> .NET) methods

        //-------------------------------------------------------------------------------

        #region DataTable. DataSet. and RecordSet

        public static RecordSet ToRecordSet(DataTable table, string OIDColumnName)
        {
            // Both branches pass false for removeGraphicsColumns, so GRAPHICS_ID, IS_SELECTED and
            // the temporary OID column of a FeatureGraphicsLayer are kept as ordinary fields here.
            // Only the geoprocessing path in FromAdfGPValue strips them.
            if (table is FeatureGraphicsLayer)
            {
                return ToRecordSet(table, OIDColumnName, false, true);
            }
            else
            {
                return ToRecordSet(table, OIDColumnName, false, false);
            }
        }

        /// <summary>
        /// Builds the Fields first, then writes one Record per DataRow with values in the same
        /// order as the field array. Values are read by column name, so this order is the only link
        /// between Record.Values and Fields. A null table gives null.
        /// </summary>
        private static RecordSet ToRecordSet(DataTable table,
            string OIDColumnName,
            bool removeGraphicsColumns,
            bool orderOIDs)
        {
            if (table == null)
            {
                return null;
            }

            RecordSet recordSet = new RecordSet();
            // createFields may hand back Field objects deserialized from the table's
            // "FieldDefinition" property, so GeometryDef changes made in the loop below land on
            // those objects.
            recordSet.Fields = createFields(table, OIDColumnName, removeGraphicsColumns);
            Field[] fieldArray = recordSet.Fields.FieldArray;

            DataRowCollection rows = table.Rows;
            recordSet.Records = new Record[rows.Count];
            string colName;
            // Shared by every row and every geometry field. Once it turns true, no later geometry
            // can change any GeometryDef in this table.
            bool hasFullGeomDef = false;
            for (int i = 0; i < rows.Count; i++)
            {
                Record record = new Record();
                recordSet.Records[i] = record;
                record.Values = new object[fieldArray.Length];
                for (int j = 0; j < fieldArray.Length; j++)
                {
                    colName = fieldArray[j].Name;
					object fieldValue = rows[i][colName];
					// DBNull becomes a null record value and skips the type switch, so a null OID
					// stays null instead of being renumbered.
					if (fieldValue == System.DBNull.Value)
					{
	                    record.Values[j] = null;
						continue;		// next column
					}

					switch (fieldArray[j].Type)
					{
						case esriFieldType.esriFieldTypeGeometry:
							{
								// A cell holding something other than an ADF Geometry gives null
								// to FromAdfGeometry through the as cast.
								Geometry geometry = fieldValue as Geometry;
								record.Values[j] = Converter.FromAdfGeometry(geometry);
								// Without a GeometryDef there is nowhere to store a spatial
								// reference, and the block below would dereference null. Setting
								// the flag keeps it from running for the rest of the table.
								if (fieldArray[j].GeometryDef == null)
								{
									hasFullGeomDef = true;
								}
								// Only the first geometry that has a spatial reference is used.
								// Its reference is written into the field's GeometryDef so the
								// record set carries the coordinate system of the actual data.
								if (hasFullGeomDef == false
									&& geometry != null
									&& geometry.SpatialReference != null)
								{
									hasFullGeomDef = true;
									ESRI.ArcGIS.ADF.ArcGISServer.SpatialReference sr = Converter.FromAdfSpatialReference(geometry.SpatialReference);
									// The stored reference is replaced when it is empty, or when
									// the geometry's differs: by WKID for ID-based systems, by WKT
									// for definition-based ones. For example, a def holding WKID
									// 4326 with a geometry in WKID 3857 takes on the 3857
									// reference. Any other kind of coordinate system info leaves
									// an existing stored reference unchanged.
									if (fieldArray[j].GeometryDef.SpatialReference == null)
									{
										fieldArray[j].GeometryDef.SpatialReference = sr;
									}
									else if (geometry.SpatialReference.CoordinateSystem is IDSpatialReferenceInfo)
									{
										if (sr.WKID != fieldArray[j].GeometryDef.SpatialReference.WKID)
										{
											fieldArray[j].GeometryDef.SpatialReference = sr;
										}
									}
									else if (geometry.SpatialReference.CoordinateSystem is DefinitionSpatialReferenceInfo)
									{
										if (sr.WKT != fieldArray[j].GeometryDef.SpatialReference.WKT)
										{
											fieldArray[j].GeometryDef.SpatialReference = sr;
										}
									}
								}
								break;
							}
						case esriFieldType.esriFieldTypeOID:
							// Object IDs are renumbered by row position and the stored value is
							// ignored. Rows holding 7, 12 and 40 are sent as 1, 2 and 3.
							record.Values[j] = i + 1;
							break;
						default:
							record.Values[j] = fieldValue;
							break;
					}
                }
            }
            return recordSet;
        }

        /// <summary>
        /// Maps each DataColumn to a server Field in column order. Where the table carries a
        /// serialized "FieldDefinition", the matching original Field is reused, so properties not
        /// set below, such as Length or Precision, survive a table-to-record-set round trip. Name,
        /// IsNullable, the alias and Type are always taken from the column.
        /// </summary>
        private static Fields createFields(DataTable table, string OIDColumnName, bool removeGraphicsColumns)
        {
            DataColumnCollection columns = table.Columns;
            Fields fields = new Fields();

            List<Field> fieldList = new List<Field>();
            string colName;

			Dictionary<string, Field> definedFields = new Dictionary<string, Field>();
			// The property is written by createFeatureGraphicsLayer and createDataTable. Tables
			// made elsewhere lack it and get fresh Field objects.
			if (table.ExtendedProperties.Contains("FieldDefinition"))
			{
				string fieldDefinition = table.ExtendedProperties["FieldDefinition"] as string;
				Fields origFields = null;
				if(!string.IsNullOrEmpty(fieldDefinition))
				{
					origFields = Converter.DeserializeValueObject(fieldDefinition,
										typeof(Fields)) as Fields;
					if(origFields!=null)
					{
						foreach (Field origField in origFields.FieldArray)
						{
							if (origField != null)
							{
								// Dictionary.Add throws ArgumentException if the stored definition
								// holds two fields with the same name.
								definedFields.Add(origField.Name, origField);
							}
						}
					}
				}
			}

			for (int i = 0; i < columns.Count; i++)
            {
                var column = columns[i];
				colName = column.ColumnName;

                // These three names are the graphics layer's own bookkeeping columns. When
                // stripping is requested they are left out of the field list, so the record set
                // does not contain them.
                if (removeGraphicsColumns
                    && ((colName == "GRAPHICS_ID")
                        || (colName == "IS_SELECTED")
						|| (colName == "ADF_TEMPORARY_OID_COLUMN")
				)
                    )
                {
                    continue;
                }

				Field field = null;
				// Lookup is by exact column name. A renamed column falls back to a new Field with
				// default properties.
				if (definedFields.ContainsKey(colName))
				{
					field = definedFields[colName];
				}
				if(field==null)
				{
					field = new Field();
				}
                fieldList.Add(field);
                field.Name = colName;
                field.IsNullable = column.AllowDBNull;
                // An empty caption keeps the alias that came from a reused definition, or none for
                // a new Field.
                if (!string.IsNullOrEmpty(column.Caption))
                {
                    field.AliasName = column.Caption;
                }

                // The switch uses the short type name. Types not listed, such as Int64, Boolean or
                // Decimal, are sent as blobs, and only Int32 columns can become the OID field.
                switch (column.DataType.Name)
                {
                    case "Int32":
                        // The OID type is assigned by name match alone. An Int32 column with a
                        // different name stays a plain integer even if the reused definition said
                        // OID.
                        if (column.ColumnName == OIDColumnName)
                        {
                            field.Type = esriFieldType.esriFieldTypeOID;
                        }
						else
						{
							field.Type = esriFieldType.esriFieldTypeInteger;
						}
                        break;

                    case "Int16":
                        field.Type = esriFieldType.esriFieldTypeSmallInteger;
                        break;

                    case "Single":
                        field.Type = esriFieldType.esriFieldTypeSingle;
                        break;

                    case "DateTime":
                        field.Type = esriFieldType.esriFieldTypeDate;
                        break;

                    case "Double":
                        field.Type = esriFieldType.esriFieldTypeDouble;
                        break;

					case "Geometry":
						field.Type = esriFieldType.esriFieldTypeGeometry;
						// Restores the GeometryDef that createDataColumns serialized onto the
						// column, then clears Z and M so the outgoing definition describes
						// geometry without those values.
						if (column.ExtendedProperties["GeometryDef"] != null)
						{
							string geometryDef = column.ExtendedProperties["GeometryDef"] as string;
							field.GeometryDef = Converter.DeserializeValueObject(geometryDef, typeof(GeometryDef)) as GeometryDef;
							field.GeometryDef.HasM = false;
							field.GeometryDef.HasZ = false;
						}
						break;

                    case "String":
                        field.Type = esriFieldType.esriFieldTypeString;
                        break;
                        
                    // Covers every type not matched above, including object columns from blob or
                    // raster server fields.
                    default:
                        field.Type = esriFieldType.esriFieldTypeBlob;
                        break;
                }
            }

            fields.FieldArray = fieldList.ToArray();

            return fields;
        }

        /// <summary>
        /// Builds the layer from recordSet.Fields and copies at most maxRecords records.
        /// geometryColumn and oidColumn go both ways: a name passed in selects that field, and a
        /// null is filled with the name createDataColumns picked or created.
        /// </summary>
        public static FeatureGraphicsLayer ToFeatureGraphicsLayer(RecordSet recordSet, int maxRecords, 
            ref string geometryColumn, ref string oidColumn)
        {
            if (recordSet == null)
            {
                return null;
            }

            SpatialReference spatialReference = null;
            // spatialReference comes back from the geometry field's GeometryDef and serves addRows
            // as the default for geometries that carry none.
            FeatureGraphicsLayer featureGraphicsLayer = createFeatureGraphicsLayer("Table1", recordSet.Fields, ref geometryColumn, ref oidColumn, ref spatialReference);
			DataTable table = featureGraphicsLayer;
            // addRows takes the table by ref, so the layer is passed through a DataTable variable
            // and still refers to the same object afterwards.
            addRows(ref table, recordSet, maxRecords, spatialReference);
            return featureGraphicsLayer;
        }

        /// <summary>
        /// Copies every record and lets createDataColumns choose the geometry and OID columns. It
        /// returns null when the record set or its record array is missing.
        /// </summary>
        public static FeatureGraphicsLayer ToFeatureGraphicsLayer(RecordSet recordSet)
        {
            if (recordSet == null || recordSet.Records == null)
            {
                return null;
            }

            string geometryColumn = null;
            string oidColumn = null;

            SpatialReference spatialReference = null;
            FeatureGraphicsLayer featureGraphicsLayer = createFeatureGraphicsLayer("Table1", recordSet.Fields, ref geometryColumn, ref oidColumn, ref spatialReference);

			DataTable table = featureGraphicsLayer;
			addRows(ref table, recordSet, recordSet.Records.Length, spatialReference);
            return featureGraphicsLayer;
        }

        /// <summary>
        /// With returnFeatureGraphicsLayer true and a geometry field present, the result is a
        /// FeatureGraphicsLayer. Otherwise it is a plain DataTable, which gets no added Shape or
        /// OID columns because createDataTable asks createDataColumns not to add them.
        /// </summary>
        public static DataTable ToDataTable(RecordSet recordSet, int maxRecords,
            bool returnFeatureGraphicsLayer,
            ref string geometryColumn, ref string oidColumn)
        {
            if (recordSet == null)
            {
                return null;
            }

            SpatialReference spatialReference = null;
            DataTable dataTable = createDataTable("Table1", recordSet.Fields, returnFeatureGraphicsLayer,
                ref geometryColumn, ref oidColumn, ref spatialReference);

            addRows(ref dataTable, recordSet, maxRecords, spatialReference);
            return dataTable;
        }

        /// <summary>
        /// Always asks for a plain DataTable and lets the geometry and OID columns be chosen
        /// automatically.
        /// </summary>
        public static DataTable ToDataTable(RecordSet recordSet, int maxRecords)
        {
            string geometryColumn = null;
            string oidColumn = null;
            return ToDataTable(recordSet, maxRecords, 
                false, ref geometryColumn, ref oidColumn);
        }

        /// <summary>
        /// Copies every record. It returns null for a null record set or record array.
        /// </summary>
        public static DataTable ToDataTable(RecordSet recordSet)
        {
            if (recordSet == null || recordSet.Records == null)
            {
                return null;
            }

            return ToDataTable(recordSet, recordSet.Records.Length);
        }

        /// <summary>
        /// Copies records into new rows by position: value j goes into column j. This relies on
        /// createDataColumns producing one column per field in field order, with any added columns
        /// placed after them, where they take their default or auto-increment values.
        /// </summary>
        private static void addRows(ref DataTable _table, RecordSet recordSet, int maxRecords,
            SpatialReference defaultSpatialReference)
        {
            // The record count is capped at maxRecords. With maxRecords 100 and 40 records, 40
            // rows are added; a zero or negative maxRecords adds none.
            int t = maxRecords < recordSet.Records.Length ? maxRecords : recordSet.Records.Length;
            if (_table != null)
            {
                Geometry geometry;
                DataRow _row = null;
                for (int i = 0; i < t; i++)
                {
                    Record rec = recordSet.Records[i];
                    _row = _table.NewRow();

                    for (int j = 0; j < rec.Values.Length; j++)
                    {
                        // The cell type is chosen from the column's full type name. Object
                        // columns, such as blobs, match no case and are left at their default
                        // value.
                        switch (_table.Columns[j].DataType.ToString())
                        {
                            case "System.String":
                                if (rec.Values[j] != null)
                                {
                                    _row[j] = rec.Values[j].ToString();
                                }
                                else
                                {
	                                _row[j] = System.DBNull.Value;
								}
                                break;

                            case "System.Double":
                                if (rec.Values[j] != null)
                                {
                                    // Unboxing casts need the boxed value to be exactly double;
                                    // the same holds for the DateTime, float, int and short cases
                                    // below.
                                    _row[j] = (double)rec.Values[j];
                                }
                                else
                                {
									// A null double becomes NaN instead of DBNull, unlike every
									// other scalar type here.
									_row[j] = double.NaN;
								}
                                break;

                            case "System.DateTime":
                                if (rec.Values[j] != null)
                                {
                                    _row[j] = (DateTime)rec.Values[j];
                                }
                                else
                                {
	                                _row[j] = System.DBNull.Value;
								}
                                break;

                            case "System.Single":
                                if (rec.Values[j] != null)
                                {
                                    _row[j] = (float)rec.Values[j];
                                }
                                else
                                {
	                                _row[j] = System.DBNull.Value;
								}
                                break;

                            case "System.Int32":
                                if (rec.Values[j] != null)
                                {
                                    _row[j] = (int)rec.Values[j];
                                }
                                else
                                {
	                                _row[j] = System.DBNull.Value;
								}
                                break;

                            case "System.Int16":
                                if (rec.Values[j] != null)
                                {
                                    _row[j] = (short)rec.Values[j];
                                }
                                else
                                {
	                                _row[j] = System.DBNull.Value;
								}
                                break;

                            // The server geometry becomes an ADF geometry. A value that is not a
                            // server Geometry yields the result of ToAdfGeometry on null.
                            case "ESRI.ArcGIS.ADF.Web.Geometry.Geometry":
                                geometry = Converter.ToAdfGeometry(rec.Values[j] as ESRI.ArcGIS.ADF.ArcGISServer.Geometry);
                                // Geometries without their own spatial reference inherit the one
                                // from the field's GeometryDef. Geometries that already have one
                                // keep it.
                                if (!(defaultSpatialReference == null) && !(geometry == null))
                                {
                                    if (geometry.SpatialReference == null)
                                    {
                                        geometry.SpatialReference = defaultSpatialReference;
                                    }
                                }
								_row[j] = geometry;
                                // The layer's FeatureType is taken from the first row's geometry
                                // only, so later rows of another shape do not change it.
                                if ((i == 0) && (_table is FeatureGraphicsLayer))
                                {
                                    FeatureGraphicsLayer featureLayer = _table as FeatureGraphicsLayer;
                                    featureLayer.FeatureType = ESRI.ArcGIS.ADF.Web.Converter.ToFeatureType(_row[j] as Geometry);
                                }
                                break;
                        }
                    }

                    _table.Rows.Add(_row);
                }
            }
        }

        /// <summary>
        /// Converts a esriFieldType into a system.Type
        /// </summary>
        /// <param name="fieldType">A esriFieldType</param>
        /// <returns>A System.Type object representing the field's Type</returns>
        public static System.Type FromEsriFieldType(esriFieldType fieldType)
        {
            // Used by createDataColumns to type columns. Unlike ToSystemType, it maps OID fields
            // to int, which the auto-increment OID column needs.
            switch (fieldType)
            {
                case esriFieldType.esriFieldTypeInteger:
                case esriFieldType.esriFieldTypeOID:
                    return typeof(int);

                case esriFieldType.esriFieldTypeSmallInteger:
                    return typeof(Int16);

                case esriFieldType.esriFieldTypeSingle:
                    return typeof(float);

                case esriFieldType.esriFieldTypeDate:
                    return typeof(DateTime);

                case esriFieldType.esriFieldTypeDouble:
                    return typeof(double);

                case esriFieldType.esriFieldTypeGeometry:
                    return typeof(Geometry);

                case esriFieldType.esriFieldTypeString:
                case esriFieldType.esriFieldTypeGlobalID:
                case esriFieldType.esriFieldTypeGUID:
                    return typeof(string);

                default:
                    return typeof(object);
            }
        }

        /// <summary>
        /// Converts an esriGeometryType into FeatureType
        /// </summary>
        /// <param name="esriGeometryType">esriGeometryType</param>
        /// <returns></returns>
        public static FeatureType FromEsriGeometryType(esriGeometryType esriGeometryType)
        {
            // Multipoint, envelope and every other geometry type fall back to Point.
            switch (esriGeometryType)
            {
                case esriGeometryType.esriGeometryPoint:
                    return FeatureType.Point;
                case esriGeometryType.esriGeometryPolyline:
                    return FeatureType.Line;
                case esriGeometryType.esriGeometryPolygon:
                    return FeatureType.Polygon;
                default:
                    return FeatureType.Point;
            }
        }

        /// <summary>
        /// Creates a FeatureGraphicsLayer whose columns include a geometry column and an OID
        /// column, adding "Shape" or "OID" when the fields lack them. The serialized field list is
        /// attached under "FieldDefinition" so createFields can restore it later.
        /// </summary>
        private static FeatureGraphicsLayer createFeatureGraphicsLayer(string tableName,
            ESRI.ArcGIS.ADF.ArcGISServer.Fields fields,
            ref string geometryColumn, ref string oidColumn,
            ref SpatialReference spatialreference)
        {
            FeatureType featureType;
            string fieldDefinition;
            DataColumn[] columns = createDataColumns(fields, true, ref geometryColumn, ref oidColumn, out featureType, ref spatialreference, out fieldDefinition);

            FeatureGraphicsLayer fLayer = new FeatureGraphicsLayer(tableName,
                columns, geometryColumn, oidColumn, featureType);

			// ExtendedProperties.Add throws if the key already exists, but the key cannot be
			// present on a layer created just above.
			fLayer.ExtendedProperties.Add("FieldDefinition", fieldDefinition);
			return fLayer;
        }

        /// <summary>
        /// Like createFeatureGraphicsLayer, but adds no missing geometry or OID columns. It returns
        /// a plain DataTable unless both a geometry column was found and the caller asked for a
        /// layer.
        /// </summary>
        private static DataTable createDataTable(string tableName,
            ESRI.ArcGIS.ADF.ArcGISServer.Fields fields, bool returnFeatureGraphicsLayer,
            ref string geometryColumn, ref string oidColumn,
            ref SpatialReference spatialreference)
        {
            FeatureType featureType;
            string fieldDefinition;
            DataColumn[] columns = createDataColumns(fields, false, ref geometryColumn, ref oidColumn, out featureType, ref spatialreference, out fieldDefinition);

            DataTable table = null;
            // geometryColumn is non-null here only when the caller named one or createDataColumns
            // found a geometry field. A caller-supplied name that matches no field still takes
            // this branch.
            if(geometryColumn != null && returnFeatureGraphicsLayer != false)
            {
                table = new FeatureGraphicsLayer(tableName, columns, geometryColumn, oidColumn, featureType);
            }
            else
            {
                table = new DataTable(tableName);
                table.Columns.AddRange(columns);
            }

			table.ExtendedProperties.Add("FieldDefinition", fieldDefinition);

			// The object ID column name is attached only when a column of that name exists, so a
			// stale caller-supplied name is not advertised.
			if (!string.IsNullOrEmpty(oidColumn))
			{
				if (table.Columns.Contains(oidColumn))
				{
					table.ExtendedProperties.Add("ADF ObjectId Column Name", oidColumn);
				}
			}
            return table;
        }

        /// <summary>
        /// Builds one DataColumn per server field in field order and picks the geometry and OID
        /// columns. geometryColumn: a caller-supplied name selects the matching geometry field;
        /// when null, the first geometry field is used. featureType comes from that field's
        /// GeometryDef. oidColumn: a supplied name selects that field by name, otherwise the first
        /// OID-typed field is used.
        /// </summary>
        private static DataColumn[] createDataColumns(ESRI.ArcGIS.ADF.ArcGISServer.Fields fields,
            bool addFeatureGraphicsLayerColumns, ref string geometryColumn, ref string oidColumn,
            out FeatureType featureType, ref SpatialReference spatialreference, out string fieldDefinition)
        {
            featureType = FeatureType.Point;
            // The ref spatial reference is reset, so nothing the caller passed in survives; it is
            // set again only from a GeometryDef below.
            spatialreference = null;
			fieldDefinition = null;
            // A null Fields gives a null column array, and fieldDefinition stays null.
            if (fields == null)
            {
                return null;
            }

			// The whole Fields object is serialized before any column is made, so the stored
			// definition reflects the server's field list exactly.
			fieldDefinition = Converter.SerializeValueObject(fields);

            List<DataColumn> columnList = new List<DataColumn>();

            DataColumn column;
            DataColumn oidDataColumn = null;
            bool geometryFound = false;
            bool oidFound = false;
            for (int i = 0; i < fields.FieldArray.Length; i++)
            {
                Field field = fields.FieldArray[i];
                string fieldName = field.Name;

                column = new DataColumn(fieldName);
                if(field.Type == esriFieldType.esriFieldTypeGeometry)
				{
					column.ExtendedProperties.Add("GeometryDef", Converter.SerializeValueObject(field.GeometryDef));
					// Each geometry field with a spatial reference overwrites the previous one, so
					// with several geometry fields the last such field wins.
					if (field.GeometryDef != null && field.GeometryDef.SpatialReference != null)
					{
						spatialreference = Converter.ToAdfSpatialReference(field.GeometryDef.SpatialReference);
					}
					// the first found geometry field will be do the layer's geometry field
					if (geometryFound == false)
					{
						// A null name is replaced by the first geometry field's name, so the match
						// test below then succeeds for that field.
						if (geometryColumn == null)
						{
							geometryColumn = fieldName;
						}
						if (fieldName == geometryColumn)
						{
							geometryFound = true;
							if(field.GeometryDef != null)
							{
								// Geometry types other than point, polyline and polygon leave
								// featureType at Point.
								switch (field.GeometryDef.GeometryType)
								{
									case esriGeometryType.esriGeometryPoint:
										featureType = FeatureType.Point;
										break;
									case esriGeometryType.esriGeometryPolyline:
										featureType = FeatureType.Line;
										break;
									case esriGeometryType.esriGeometryPolygon:
										featureType = FeatureType.Polygon;
										break;
								}
							}
						}
					}
				}

                // The first field matching the requested OID name wins, even if its type is not
                // OID. Without a requested name, the first field typed OID is taken and its name
                // is reported back through oidColumn.
                if (oidFound == false)
                {
                    if (fieldName == oidColumn)
                    {
                        oidFound = true;
                        oidDataColumn = column;
                    }
                    else 
                    {
                        if (oidColumn == null && field.Type == esriFieldType.esriFieldTypeOID)
                        {
                            oidColumn = fieldName;
                            oidFound = true;
                            oidDataColumn = column;
                        }
                    }
                }

                // The alias becomes the caption, and a non-nullable field makes the column reject
                // DBNull.
                column.DataType = Converter.FromEsriFieldType(field.Type);
                column.Caption = field.AliasName;
                if (!field.IsNullable)
                {
                    column.AllowDBNull = false;
                }
                columnList.Add(column);
            }

            // Only graphics layers get the extra columns. A missing geometry column is named
            // "Shape" unless the caller supplied a name, and a missing OID column is named "OID"
            // unless one was supplied.
            if (addFeatureGraphicsLayerColumns)
            {
                if (!geometryFound)
                {
                    if (geometryColumn == null)
                    {
                        geometryColumn = "Shape";
                    }
                    column = new DataColumn(geometryColumn, Converter.FromEsriFieldType(esriFieldType.esriFieldTypeGeometry));
                    columnList.Add(column);
                }
                if (!oidFound)
                {
                    if (oidColumn == null)
                    {
                        oidColumn = "OID";
                    }
                    column = new DataColumn(oidColumn, Converter.FromEsriFieldType(esriFieldType.esriFieldTypeOID));
                    columnList.Add(column);
                    oidDataColumn = column;
                }
            }
            // The chosen OID column counts up from 1 in steps of 1. New rows therefore get IDs
            // even when addRows writes nothing into that column, as happens for the added "OID"
            // column.
            if (oidDataColumn != null)
            {
                oidDataColumn.AllowDBNull = false;
                oidDataColumn.AutoIncrement = true;
                oidDataColumn.AutoIncrementSeed = 1;
                oidDataColumn.AutoIncrementStep = 1;
            }
            return columnList.ToArray();
        }

        /// <summary>
        /// Converts an esriFieldType enum into a system type.
        /// </summary>
        /// <param name="fieldType">esriFieldType value.</param>
        /// <returns></returns>
        public static Type ToSystemType(esriFieldType fieldType)
        {
            // Unlike FromEsriFieldType, this maps OID fields to string. Field descriptions built
            // by ToFieldsDataTable and ToGeocodeFields therefore report OIDs as strings.
            switch (fieldType)
            {
                case esriFieldType.esriFieldTypeInteger:
                    return typeof(int);

                case esriFieldType.esriFieldTypeSmallInteger:
                    return typeof(Int16);

                case esriFieldType.esriFieldTypeSingle:
                    return typeof(float);

                case esriFieldType.esriFieldTypeDate:
                    return typeof(DateTime);

                case esriFieldType.esriFieldTypeDouble:
                    return typeof(double);

                case esriFieldType.esriFieldTypeGeometry:
                    return typeof(Geometry);

                case esriFieldType.esriFieldTypeString:
                case esriFieldType.esriFieldTypeOID:
                case esriFieldType.esriFieldTypeGlobalID:
                case esriFieldType.esriFieldTypeGUID:
                    return typeof(string);

                default:
                    return typeof(object);
            }
        }

        /// <summary>
        /// Produces one row per server field describing its metadata, with the Type cell holding a
        /// System.Type from ToSystemType.
        /// </summary>
        public static DataTable ToFieldsDataTable(ArcGIS.ADF.ArcGISServer.Fields fields)
        {
            DataTable dt = new DataTable("CandidateFields");

            int fieldCnt = fields.FieldArray.Length;
            // A field list with no entries gives null instead of an empty table.
            if (fieldCnt > 0)
            {
                dt.Columns.Add(new DataColumn("AliasName", typeof(string)));
                dt.Columns.Add(new DataColumn("Editable", typeof(bool)));
                dt.Columns.Add(new DataColumn("Length", typeof(int)));
                dt.Columns.Add(new DataColumn("Name", typeof(string)));
                dt.Columns.Add(new DataColumn("Precision", typeof(int)));
                dt.Columns.Add(new DataColumn("Required", typeof(bool)));
                dt.Columns.Add(new DataColumn("Scale", typeof(int)));
                dt.Columns.Add(new DataColumn("Type", typeof(System.Type)));

                DataRow _row;
                Field fd = null;
                for (int i = 0; i < fieldCnt; i++)
                {
                    _row = dt.NewRow();
                    // A non-Field entry gives null here, and the next line would then throw.
                    fd = fields.FieldArray.GetValue(i) as Field;
                    _row["AliasName"] = fd.AliasName;
                    _row["Editable"] = fd.Editable;
                    _row["Length"] = fd.Length;
                    _row["Name"] = fd.Name;
                    _row["Precision"] = fd.Precision;
                    _row["Required"] = fd.Required;
                    _row["Scale"] = fd.Scale;
                    _row["Type"] = Converter.ToSystemType(fd.Type);
                    dt.Rows.Add(_row);
                }

                return dt;
            }

            return null;
        }

		/// <summary>
		/// Copies each server field's metadata into a geocode field. It returns null for null input
		/// and an empty list when there are no fields.
		/// </summary>
		public static List<Geocode.Field> ToGeocodeFields(ArcGIS.ADF.ArcGISServer.Fields fields)
		{
			if(fields == null)
			{
				return null;
			}

            List<Geocode.Field> fieldList = new List<Geocode.Field>();
			int fieldCnt = fields.FieldArray.Length;
			if (fieldCnt > 0)
			{
				Field fd = null;
				Geocode.Field geocodeField = null;
				for (int i = 0; i < fieldCnt; i++)
				{
					fd = fields.FieldArray.GetValue(i) as Field;
					geocodeField = new Geocode.Field();
					geocodeField.AliasName = fd.AliasName;
					geocodeField.Editable = fd.Editable;
					geocodeField.Length = fd.Length;
					geocodeField.Name = fd.Name;
					geocodeField.Precision = fd.Precision;
					geocodeField.Required = fd.Required;
					geocodeField.Scale = fd.Scale;
					geocodeField.Type = Converter.ToSystemType(fd.Type);
                    fieldList.Add(geocodeField);
				}
			}
			return fieldList;
		}

        /// <summary>
        /// Converts an ArcGIS Server MapServerIdentifyResult to the ADF.NET DataSet.
        /// </summary>
        /// <param name="results">Array of the ArcGIS Server MapServerIdentifyResult objects.</param>
        /// <param name="mapServerInfo">MapServerInfo object that represents the properties of a MapServer object.</param>
        /// <returns></returns>
        public static DataTable[] FromIdentifyResults(MapServerIdentifyResult[] results, ArcGIS.ADF.ArcGISServer.MapServerInfo mapServerInfo)
        {
            // Uses field aliases from the layer info for column names.
            return FromIdentifyResults(results, mapServerInfo, false);
        }

        /// <summary>
        /// Converts an ArcGIS Server MapServerIdentifyResult to the ADF.NET DataSet.
        /// </summary>
        /// <param name="results">Array of the ArcGIS Server MapServerIdentifyResult objects.</param>
        /// <param name="mapServerInfo">MapServerInfo object that represents the properties of a MapServer object.</param>
        /// <param name="fieldNamesNotAliases">Use field names as column names in the data tables.</param>
        /// <returns></returns>
		public static DataTable[] FromIdentifyResults(MapServerIdentifyResult[] results, ArcGIS.ADF.ArcGISServer.MapServerInfo mapServerInfo, bool fieldNamesNotAliases)
        {
            // Groups identify results into one FeatureGraphicsLayer per layer, with one row per
            // result. Null or empty input gives null rather than an empty array.
            if (results == null || results.Length < 1)
            {
                return null;
            }

            MapServerIdentifyResult identifyResults = null;
            // Tables are keyed by layer ID as a string. Schematic layers use keys of the form
            // "<layerID>-<n>" instead, because their results can carry different property sets.
            Dictionary<String, FeatureGraphicsLayer> _dataTables = new Dictionary<string, FeatureGraphicsLayer>();
            DataRow _row = null;
            FeatureGraphicsLayer _featureDataLayer = null;
            PropertySet ps = null;

            for (int i = 0; i < results.Length; i++)
            {
                identifyResults = results[i];

                bool isSchematicLayer = false;
                string key = identifyResults.LayerID.ToString();
                // A schematic layer's ID key is never stored, so every schematic result goes
                // through the search below.
                if (!_dataTables.ContainsKey(key))
                {
                    MapLayerInfo layerInfo = MapFunctionality.GetLayerInfo(identifyResults.LayerID, mapServerInfo.MapLayerInfos);
                    string layerName = layerInfo.Name;

                    // Searches the tables "<id>-0", "<id>-1", and so on for one whose leading
                    // column names equal this result's property keys in order. The first free key
                    // becomes the key for a new table. For example, a result with other keys than
                    // table "5-0" moves on to "5-1" and, if that is unused, creates it.
                    if(layerInfo.LayerType == "Schematic Layer")
                    {
                        isSchematicLayer = true;
                        int schemLayerCounter = -1;
                        bool foundSchematicLayerTable = false;
                        while (!foundSchematicLayerTable)
                        {
                            schemLayerCounter++;
                            string schematiclayerName = key + "-" + schemLayerCounter.ToString();
                            if (!_dataTables.ContainsKey(schematiclayerName))
                            {
                                foundSchematicLayerTable = true;
                            }
                            else
                            {
                                _featureDataLayer = _dataTables[schematiclayerName];
                                // A column that is missing or named differently drops the
                                // candidate and goes on to the next counter. With an empty
                                // property array nothing can match, so each such result gets a
                                // table of its own.
                                for (int j = 0; j < identifyResults.Properties.PropertyArray.Length; j++)
                                {
                                    if (_featureDataLayer.Columns.Count <= j
                                        || _featureDataLayer.Columns[j].ColumnName != identifyResults.Properties.PropertyArray[j].Key)
                                    {
                                        _featureDataLayer = null;
                                        break;
                                    }
                                    if (j == (identifyResults.Properties.PropertyArray.Length - 1))
                                    {
                                        foundSchematicLayerTable = true;
                                    }
                                }
                            }
                            if (foundSchematicLayerTable)
                            {
                                key = schematiclayerName;
                            }
                        }
                    }

                    // A schematic match reuses the found table. Every other case builds a new one.
                    if (isSchematicLayer && _dataTables.ContainsKey(key))
                    {
                        _featureDataLayer = _dataTables[key];
                    }
                    else
                    {
                        List<DataColumn> colList = new List<DataColumn>();

                        ps = identifyResults.Properties;
                        for (int j = 0; j < ps.PropertyArray.Length; j++)
                        {
                            string key2 = ps.PropertyArray[j].Key;
                            // The shape property is left out of the attribute columns because the
                            // geometry gets its own "ADF Geometry" column.
                            if (key2.ToLower() != "shape")
                            {
                                DataColumn dc = new DataColumn();
                                // Column names come from the layer's field names by property index
                                // unless the caller asked for the raw keys. An empty lookup falls
                                // back to the key, which always becomes the caption.
                                string adfFieldName = fieldNamesNotAliases ? key2 : MapFunctionality.getFieldName(layerInfo, j);
                                dc.ColumnName = string.IsNullOrEmpty(adfFieldName) ? key2 : adfFieldName;
                                dc.Caption = key2;
                                // The column takes the runtime type of the first result's value; a
                                // null value keeps the DataColumn default of string.
                                if (ps.PropertyArray[j].Value != null)
                                {
                                    dc.DataType = ps.PropertyArray[j].Value.GetType();
                                }
                                colList.Add(dc);
                            }
                        }
                        // Holds the identify result's Name. It is marked hidden through the "ADF
                        // Visibility" property and serves as the header when the layer's display
                        // field is not a column.
                        DataColumn displayCol = new DataColumn("Display Field", typeof(string));
						displayCol.ExtendedProperties.Add("ADF Visibility", "false");
                        colList.Add(displayCol);

						DataColumn geometryColumn = new DataColumn("ADF Geometry", typeof(Geometry));
                        colList.Add(geometryColumn);

                        // An "ADF Relates" column is added only when some relationship of this
                        // first result has rows. It holds a list of child tables and is hidden.
                        if (identifyResults.Relationships != null && identifyResults.Relationships.Length > 0)
                        {
                            for (int j = 0; j < identifyResults.Relationships.Length; j++)
                            {
                                if (identifyResults.Relationships[j].Rows.Length > 0)
                                {
                                    DataColumn realtedColumn = new DataColumn("ADF Relates", typeof(List<DataTable>));
									realtedColumn.ExtendedProperties.Add("ADF Visibility", "false");
									colList.Add(realtedColumn);
                                    break;
                                }
                            }
                        }

                        // The layer starts as Point with no OID column. The feature type is
                        // corrected from the first row's geometry below.
                        _featureDataLayer = new FeatureGraphicsLayer(layerName, colList.ToArray(), "ADF Geometry", null, FeatureType.Point);

						// "ADF Header" names the column shown as each row's title: the layer's
						// display field if it is a column, otherwise "Display Field".
						if (_featureDataLayer.Columns.Contains(layerInfo.DisplayField))
						{
							_featureDataLayer.ExtendedProperties.Add("ADF Header", layerInfo.DisplayField);
						}
						else
						{
							_featureDataLayer.ExtendedProperties.Add("ADF Header", "Display Field");
						}
						_featureDataLayer.ExtendedProperties.Add("ADF Layer ID", identifyResults.LayerID.ToString());

                        _dataTables.Add(key, _featureDataLayer);
                    }
                }
                else
                {
                    _featureDataLayer = _dataTables[key];
                }

                Geometry adfGeom = Converter.ToAdfGeometry(identifyResults.Shape);
                // Only an empty table takes its FeatureType from this geometry, so the first
                // result for each table decides it.
                if (_featureDataLayer.Rows.Count == 0)
                {
                    _featureDataLayer.FeatureType = ESRI.ArcGIS.ADF.Web.Converter.ToFeatureType(adfGeom);
                }
                _row = null;
                _row = _featureDataLayer.NewRow();

                ps = identifyResults.Properties;
                int cellIndex = 0;
                // Values are written by position while shape is skipped, which matches the column
                // order built above. Every value is stored as its string form and null becomes
                // DBNull.
                foreach (ESRI.ArcGIS.ADF.ArcGISServer.PropertySetProperty propSet in ps.PropertyArray)
                {
                    string propSetKey = propSet.Key;
                    if (propSetKey.ToLower() != "shape")
                    {
                        string val = propSet.Value != null ? propSet.Value.ToString() : null;
                        _row[cellIndex] = (object)val ?? DBNull.Value;
                        cellIndex++;
                    }
                }

                List<DataTable> _relates = new List<DataTable>();
                // The layer info is looked up again for each result, because the lookup above runs
                // only when a table is created.
                MapLayerInfo _layerInfo = MapFunctionality.GetLayerInfo(identifyResults.LayerID, mapServerInfo.MapLayerInfos);
                ESRI.ArcGIS.ADF.ArcGISServer.RelationshipResults[] relResult = identifyResults.Relationships;
                int resultCnt;
                DataTable _childTable;

                if (relResult != null)
                {
                    resultCnt = identifyResults.Relationships.Length;
                    if (resultCnt > 0)
                    {
                        DataRow _childRow;
                        int childRowCount;
                        object _Value;
                        string key3;
                        ESRI.ArcGIS.ADF.ArcGISServer.RelationshipResult currRes;

                        for (int a = 0; a < resultCnt; a++)
                        {
                            _childTable = new DataTable();
                            _childTable.TableName = identifyResults.Relationships[a].Name.ToString();
                            // The relationship at index a is paired with RelateInfos[a], so the
                            // two arrays are expected in the same order.
                            if (_layerInfo.RelateInfos != null)
                            {
                                _childTable.ExtendedProperties.Add("RelateId", _layerInfo.RelateInfos[a].RelatedTableID.ToString());
                            }

                            currRes = identifyResults.Relationships[a];

                            // Each child table starts with a column holding the related row's
                            // name. Further columns are added as new property keys appear, typed
                            // from the first non-null value or as string.
                            _childTable.Columns.Add("ADF RelateDetails Row Name", typeof(string));
                            childRowCount = currRes.Rows.Length;
                            if (childRowCount > 0)
                            {
                                for (int b = 0; b < childRowCount; b++)
                                {
                                    _childRow = _childTable.NewRow();
                                    int propertiesCount = currRes.Rows[b].Properties.PropertyArray.Length;
                                    for (int c = 0; c < propertiesCount; c++)
                                    {
                                        key3 = currRes.Rows[b].Properties.PropertyArray[c].Key;
                                        _Value = currRes.Rows[b].Properties.PropertyArray[c].Value;
                                        if (!_childTable.Columns.Contains(key3))
                                        {
                                            _childTable.Columns.Add(key3, _Value != null ? _Value.GetType() : typeof(string));
                                        }
                                        // Child values are stored as strings and nulls become
                                        // DBNull, as in the parent row.
                                        _childRow[key3] = _Value != null ? (object)_Value.ToString() : DBNull.Value;
                                    }
                                    _childRow["ADF RelateDetails Row Name"] = identifyResults.Relationships[a].Rows[b].Name;
                                    _childTable.Rows.Add(_childRow);
                                }
                                // Relationships without related rows add no child table.
                                _relates.Add(_childTable);
                            }
                        }
                    }
                }


				_row["Display Field"] = identifyResults.Name;
                if (_relates != null && _relates.Count > 0)
                {
                    // The list is set only when non-empty. If the table has no "ADF Relates"
                    // column because the first result had no related rows, a later result with
                    // related rows would fail here.
                    _row["ADF Relates"] = _relates;
                }
                _row["ADF Geometry"] = adfGeom;
                _featureDataLayer.Rows.Add(_row);
            }

            // The array order follows the dictionary's enumeration of its values.
            FeatureGraphicsLayer[] fGLarr = new FeatureGraphicsLayer[_dataTables.Values.Count];
            _dataTables.Values.CopyTo(fGLarr, 0);
            return fGLarr;
        }

        public static DataTable[] FromFindResults(MapServerFindResult[] results, ArcGIS.ADF.ArcGISServer.MapServerInfo mapServerInfo, int maxRecords)
        {
            // Uses field aliases from the layer info for column names.
            return FromFindResults(results, mapServerInfo, maxRecords, false);
        }

        public static DataTable[] FromFindResults(MapServerFindResult[] results, ArcGIS.ADF.ArcGISServer.MapServerInfo mapServerInfo, 
            int maxRecords, bool fieldNamesNotAliases)
        {
            // Groups find results into one FeatureGraphicsLayer per layer ID, with one row per
            // result. Null or empty input gives null.
            if (results == null || results.Length < 1)
            {
                return null;
            }

            MapServerFindResult findResults = null;
            Dictionary<int, FeatureGraphicsLayer> _dataTables = new Dictionary<int, FeatureGraphicsLayer>();
            MapLayerInfo layerInfo;
            FeatureGraphicsLayer _featureDataLayer;
            List<DataColumn> colList;
            string layerName;
            int i;

            // maxRecords caps the total number of results across all layers, not per layer. With
            // 25 results and maxRecords 10 only the first 10 are used, and a zero limit gives an
            // empty array.
            for (i = 0; i < results.Length && i < maxRecords; i++)
            {
                findResults = results[i];

                layerInfo = MapFunctionality.GetLayerInfo(findResults.LayerID, mapServerInfo.MapLayerInfos);
                layerName = layerInfo.Name;

                if (!_dataTables.ContainsKey(findResults.LayerID))
                {
                    // The layer's first OID-typed field is recorded so it can be advertised below
                    // if a column has that name.
                    string oidfieldName = GetOIDFieldName(layerInfo.Fields.FieldArray);    
                    colList = new List<DataColumn>();

                    // Unlike identify, every property becomes a column, shape included, and the
                    // columns come from the first result seen for the layer.
                    for (int j = 0; j < findResults.Properties.PropertyArray.Length; j++)
                    {
                        ESRI.ArcGIS.ADF.ArcGISServer.PropertySetProperty propSet = findResults.Properties.PropertyArray[j];
						DataColumn dc = new DataColumn();
                        string adfFieldName = fieldNamesNotAliases ? propSet.Key : MapFunctionality.getFieldName(layerInfo, j);
                        dc.ColumnName = string.IsNullOrEmpty(adfFieldName) ? propSet.Key : adfFieldName;
                        dc.Caption = propSet.Key;
                        if (propSet.Value != null)
                        {
                            dc.DataType = propSet.Value.GetType();
                        }
                        colList.Add(dc);
                    }

					// The geometry column and a hidden "Found Value" column follow the attribute
					// columns. "Found Value" is also the header column, so each row is titled by
					// the text that matched.
					colList.Add(new DataColumn("ADF Geometry", typeof(Geometry)));
					DataColumn foundValueColumn = new DataColumn("Found Value", typeof(string));
					colList.Add(foundValueColumn);
					foundValueColumn.ExtendedProperties.Add("ADF Visibility", "false");

					_featureDataLayer = new FeatureGraphicsLayer(layerName, colList.ToArray(), "ADF Geometry", null, FeatureType.Point);
					_featureDataLayer.ExtendedProperties.Add("ADF Header", "Found Value");
					_featureDataLayer.ExtendedProperties.Add("ADF Layer ID", findResults.LayerID.ToString());

					if (!string.IsNullOrEmpty(oidfieldName))
					{
						if (_featureDataLayer.Columns.Contains(oidfieldName))
						{
							_featureDataLayer.ExtendedProperties.Add("ADF ObjectId Column Name", oidfieldName);
						}
					}

                    _dataTables.Add(findResults.LayerID, _featureDataLayer);
                }
                else
                {
                    _featureDataLayer = _dataTables[findResults.LayerID];
                }

                Geometry geom = Converter.ToAdfGeometry(findResults.Shape);
                if (_featureDataLayer.Rows.Count == 0)
                {
                    _featureDataLayer.FeatureType = ESRI.ArcGIS.ADF.Web.Converter.ToFeatureType(geom);
                }

                DataRow _row = null;
                _row = _featureDataLayer.NewRow();
                
                // Values are written by position and keep their original objects rather than
                // strings. Each result of a layer is expected to have the same property order as
                // the first one.
                for (int j = 0; j < findResults.Properties.PropertyArray.Length; j++)
                {
                    ESRI.ArcGIS.ADF.ArcGISServer.PropertySetProperty propSet = findResults.Properties.PropertyArray[j];
					if (propSet.Value == null)
					{
						_row[j] = DBNull.Value;
					}
					else
					{
	                    _row[j] = propSet.Value;
					}
                }

                _row["ADF Geometry"] = geom;
                _row["Found Value"] = findResults.Value;
                _featureDataLayer.Rows.Add(_row);
            }

            FeatureGraphicsLayer[] fGLarr = new FeatureGraphicsLayer[_dataTables.Values.Count];
            _dataTables.Values.CopyTo(fGLarr, 0);
            return fGLarr;
        }

        /// <summary>
        /// Returns the name of the first field typed OID, or null when none is.
        /// </summary>
        private static string GetOIDFieldName(ArcGIS.ADF.ArcGISServer.Field[] fieldList)
        {
            for (int i = 0; i < fieldList.Length; i++)
            {
                if (fieldList[i].Type == esriFieldType.esriFieldTypeOID)
                {
                    return fieldList[i].Name;
                }
            }
            return null;
        }

        /// <summary>
        /// Converts an ADF IdentifyOption value to an ArcGIS Server esriIdentifyOption value.
        /// </summary>
        /// <param name="identifyOption">ADF IdentifyOption enum.</param>
        /// <returns></returns>
        public static esriIdentifyOption FromAdfIdentifyOption(ESRI.ArcGIS.ADF.Web.IdentifyOption identifyOption)
        {
            // Any value not listed falls back to visible layers.
            switch (identifyOption)
            {
                case ESRI.ArcGIS.ADF.Web.IdentifyOption.AllLayers:
                    return esriIdentifyOption.esriIdentifyAllLayers;
                    
                case ESRI.ArcGIS.ADF.Web.IdentifyOption.TopMostLayer:
                    return esriIdentifyOption.esriIdentifyTopmost;
                    
                case ESRI.ArcGIS.ADF.Web.IdentifyOption.VisibleLayers:
                    return esriIdentifyOption.esriIdentifyVisibleLayers;
                    
                default:
                    return esriIdentifyOption.esriIdentifyVisibleLayers;
            }
        }

        /// <summary>
        /// Converts an ADF FindOption to an ArcGIS Server esriFindOption.
        /// </summary>
        /// <param name="findOption">ADF FindOption enum</param>
        /// <returns></returns>
        public static esriFindOption FromAdfFindOption(ESRI.ArcGIS.ADF.Web.FindOption findOption)
        {
            // Any value not listed falls back to visible layers.
            switch (findOption)
            {
                case ESRI.ArcGIS.ADF.Web.FindOption.AllLayers:
                    return esriFindOption.esriFindAllLayers;

                case ESRI.ArcGIS.ADF.Web.FindOption.VisibleLayers:
                    return esriFindOption.esriFindVisibleLayers;

                default:
                    return esriFindOption.esriFindVisibleLayers;
            }
        }

        /// <summary>
        /// Converts an ADF QueryFilter object to a ArcGIS Server QueryFilter object.
        /// </summary>
        /// <param name="queryFilter">ADF QueryFilter object.</param>
        /// <returns></returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.QueryFilter FromAdfQueryFilter(ESRI.ArcGIS.ADF.Web.QueryFilter queryFilter)
        {
            // A SpatialFilter gives a server SpatialFilter and any other filter a plain
            // QueryFilter. Both then get the output spatial reference, where clause and subfields.
            if(queryFilter == null)
            {
                return null;
            }

            ESRI.ArcGIS.ADF.ArcGISServer.QueryFilter _agsQueryFilter = null;
            if (queryFilter is ESRI.ArcGIS.ADF.Web.SpatialFilter)
            {
                ESRI.ArcGIS.ADF.Web.SpatialFilter af = queryFilter as ESRI.ArcGIS.ADF.Web.SpatialFilter;
                ESRI.ArcGIS.ADF.ArcGISServer.SpatialFilter agsSpatialFilter = new ESRI.ArcGIS.ADF.ArcGISServer.SpatialFilter();
                agsSpatialFilter.FilterGeometry = Converter.FromAdfGeometry(af.Geometry);
                agsSpatialFilter.GeometryFieldName = af.GeometryField;
                agsSpatialFilter.SearchOrder = Converter.FromAdfSearchOrder(af.SearchOrder);
                // The spatial relation is set to intersects for every spatial filter; the ADF
                // filter has no relation value read here.
                agsSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                _agsQueryFilter = agsSpatialFilter;
            }
            else
            {
                _agsQueryFilter = new ESRI.ArcGIS.ADF.ArcGISServer.QueryFilter();
            }

            _agsQueryFilter.OutputSpatialReference = Converter.FromAdfSpatialReference(queryFilter.OutputSpatialReference);
            _agsQueryFilter.WhereClause = queryFilter.WhereClause;

            if (queryFilter.SubFields != null)
            {
                if (queryFilter.SubFields.Count > 0)
                {
                    // Joins the subfield names with commas and removes the trailing one. ["NAME",
                    // "POP"] gives "NAME,POP". An empty or null list leaves SubFields unset.
                    string ads = null;
                    for (int i = 0; i < queryFilter.SubFields.Count; i++)
                    {
                        ads = ads + queryFilter.SubFields[i];
                        ads = ads + ",";
                    }
                    ads = ads.Remove(ads.Length - 1);
                    _agsQueryFilter.SubFields = ads;
                }
            }
            return _agsQueryFilter;
        }

        /// <summary>
        /// Converts an ADF SearchOrder to an ArcGIS Server esriSearchOrder.
        /// </summary>
        /// <param name="order">SearchOrder</param>
        /// <returns></returns>
        public static esriSearchOrder FromAdfSearchOrder(SearchOrder order)
        {
            // Any value not listed falls back to attribute order.
            switch (order)
            {
                case SearchOrder.Spatial:
                    return esriSearchOrder.esriSearchOrderSpatial;

                case SearchOrder.Attribute:
                    return esriSearchOrder.esriSearchOrderAttribute;

                default:
                    return esriSearchOrder.esriSearchOrderAttribute;
            }
        }

        #endregion

        //-------------------------------------------------------------------------------
        
        #region Envelope

        /// <summary>
        /// Converts the Screen coordinates of the rectangle into Map coordinates.
        /// </summary>
        /// <param name="screenRect">Screen coordinates of the rectangle.</param>
        /// <param name="proxy">An object that acts as a proxy for the MapServer object.</param>
        /// <param name="mapDescription">Object that defines the map portion of the ArcGIS Server MapImage object.</param>
        /// <param name="imageDisplay">Object that defines the MapDisplayImage properties for the ArcGIS Server MapImage object.</param>
        /// <returns></returns>
        internal static ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN ToMapEnvelope(Rectangle screenRect,
            ESRI.ArcGIS.ADF.ArcGISServer.MapServerProxy proxy,
            ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDescription,
            ESRI.ArcGIS.ADF.ArcGISServer.ImageDisplay imageDisplay)
        {
            // Converts the rectangle's lower-left and upper-right pixels to map points in one
            // server call. Screen Y grows downward, so Bottom pairs with Left as the minimum
            // corner. A rectangle at (10, 20) sized 100 by 50 sends x {10, 110} and y {70, 20}.
            MultipointN mapPoints = proxy.ToMapPoints(mapDescription, imageDisplay,
                new int[] { screenRect.Left, screenRect.Right },
                new int[] { screenRect.Bottom, screenRect.Top })
                as MultipointN;
            EnvelopeN mapEnvelope = new EnvelopeN();
            PointN p0 = mapPoints.PointArray[0] as PointN;
            PointN p1 = mapPoints.PointArray[1] as PointN;
            mapEnvelope.XMin = p0.X;
            mapEnvelope.YMin = p0.Y;
            mapEnvelope.XMax = p1.X;
            mapEnvelope.YMax = p1.Y;
            // The envelope takes the map description's spatial reference, since ToMapPoints
            // returns coordinates in the map's space.
            mapEnvelope.SpatialReference = mapDescription.SpatialReference;
            return mapEnvelope;
        }

        /// <summary>
        /// Converts an ArcGIS Server <see>ImageDescription</see> object into
        /// an ADF.NET <see>ImageDescriptor</see> object.
        /// </summary>
        /// <param name="imageDescription">ImageDescription object from ArcGIS Server web service.</param>
        /// <returns></returns>
        public static ImageDescriptor FromAdfImageDescription(ImageDescription imageDescription)
        {
            if (imageDescription == null)
            {
                return null;
            }

            ImageDescriptor _imgDescriptor = new ImageDescriptor();
            if (imageDescription.ImageDisplay != null)
            {
                // The DPI is truncated to an integer, so 96.7 becomes 96.
                _imgDescriptor.Dpi = (int)imageDescription.ImageDisplay.ImageDPI;
                _imgDescriptor.Height = imageDescription.ImageDisplay.ImageHeight;
                _imgDescriptor.Width = imageDescription.ImageDisplay.ImageWidth;
            }
            // Without an ImageType the descriptor keeps its default image format.
            if (imageDescription.ImageType != null)
            {
                _imgDescriptor.ImageFormat = ToAdfImageFormat(imageDescription.ImageType.ImageFormat);
            }
            return _imgDescriptor;
        }

        /// <summary>
        /// Convert an ArcGIS Server esriImageFormat to an ADF.NET ImageFormat.
        /// </summary>
        /// <param name="esriImgFormat"><see>esriImageFormat</see></param>
        /// <returns></returns>
        public static ImageFormat ToAdfImageFormat(esriImageFormat esriImgFormat)
        {
            switch (esriImgFormat)
            {
                case esriImageFormat.esriImageBIP:
                    return ImageFormat.BIP;

                case esriImageFormat.esriImageBMP:
                    return ImageFormat.BMP;

                case esriImageFormat.esriImageBSQ:
                    return ImageFormat.BSQ;

                case esriImageFormat.esriImageGIF:
                    return ImageFormat.GIF;

                case esriImageFormat.esriImagePNG:
                    return ImageFormat.PNG;

                case esriImageFormat.esriImagePNG256:
                    return ImageFormat.PNG256;

                case esriImageFormat.esriImagePNG24:
                    return ImageFormat.PNG24;

                case esriImageFormat.esriImagePNG32:
                    return ImageFormat.PNG32;

                case esriImageFormat.esriImageJPG:
                    return ImageFormat.JPG;

                // PDF has no ADF image format here and throws. Any other format not listed becomes
                // GIF.
                case esriImageFormat.esriImagePDF:
                    throw new NotSupportedException();

                case esriImageFormat.esriImageLYR:
                    return ImageFormat.LYR;

                case esriImageFormat.esriImageSVG:
                    return ImageFormat.SVG;

                default:
                    return ImageFormat.GIF;
            }
        }

        public static esriImageFormat FromWebImageFormat(WebImageFormat webImageFormat)
        {
            // PNG8 and esriImagePNG map to each other. Every other web format, JPG included, is
            // sent as JPG.
            switch (webImageFormat)
            {
                case WebImageFormat.GIF:
                    return esriImageFormat.esriImageGIF;
                    
                case WebImageFormat.PNG32:
                    return esriImageFormat.esriImagePNG32;
                    
                case WebImageFormat.PNG24:
                    return esriImageFormat.esriImagePNG24;
                    
                case WebImageFormat.PNG8:
                    return esriImageFormat.esriImagePNG;
                    
                default:
                    return esriImageFormat.esriImageJPG;
            }
        }

        public static WebImageFormat ToWebImageFormat(esriImageFormat esriImageFormat)
        {
            // The reverse of FromWebImageFormat. Server formats without a web counterpart, such as
            // PNG256 or BMP, become JPG.
            switch (esriImageFormat)
            {
                case esriImageFormat.esriImageGIF:
                    return WebImageFormat.GIF;

                case esriImageFormat.esriImagePNG32:
                    return WebImageFormat.PNG32;

                case esriImageFormat.esriImagePNG24:
                    return WebImageFormat.PNG24;

                case esriImageFormat.esriImagePNG:
                    return WebImageFormat.PNG8;

                default:
                    return WebImageFormat.JPG;
            }
        }

        /// <summary>
        /// Converts an ArcGIS Server MapImage to an ADF.NET MapImage.
        /// </summary>
        /// <param name="agsMap">ArcGIS Server MapImage object.</param>
        /// <returns></returns>
        public static ESRI.ArcGIS.ADF.Web.MapImage ToAdfMapImage(ArcGIS.ADF.ArcGISServer.MapImage agsMap, ESRI.ArcGIS.ADF.Web.ImageFormat imageFormat)
        {
            MimeData mimeData = null;
            // Image bytes are wrapped only when present. Otherwise the map image relies on its URL
            // alone.
            if (agsMap.ImageData != null && agsMap.ImageData.Length > 0)
            {
                mimeData = new MimeData();
                mimeData.Bytes = agsMap.ImageData;
            }

            MapImage map = new MapImage(agsMap.ImageURL, mimeData, null);
            if (map.MimeData != null)
            {
                // The content type is set from the caller's format, not from the server's
                // response.
                map.MimeData.SetContentType(imageFormat);
            }
            // An extent that is not an EnvelopeN reaches ToAdfEnvelope as null.
            map.ImageExtent = Converter.ToAdfEnvelope(agsMap.Extent as EnvelopeN);
            map.ImageScale = agsMap.MapScale;
            return map;
        }

        public static ImageDisplay ToImageDisplay(ImageDescriptor imageDescriptor)
        {
            ImageDisplay imageDisplay = new ImageDisplay();
            imageDisplay.ImageDPI = imageDescriptor.Dpi;
            imageDisplay.ImageHeight = imageDescriptor.Height;
            imageDisplay.ImageWidth = imageDescriptor.Width;
            return imageDisplay;
        }

        public static ImageType ToImageType(ImageDescriptor imageDescriptor)
        {
            ImageType imageType = new ImageType();
            imageType.ImageFormat = FromAdfImageFormat(imageDescriptor.ImageFormat);
            // The descriptor decides whether the server returns the image bytes or a URL to them.
            if (!imageDescriptor.ReturnMimeData)
            {
                imageType.ImageReturnType = esriImageReturnType.esriImageReturnURL;
            }
            else
            {
                imageType.ImageReturnType = esriImageReturnType.esriImageReturnMimeData;
            }
            return imageType;
        }

        public static ImageDescription FromAdfImageDescriptor(ImageDescriptor imageDescriptor)
        {
            if(imageDescriptor == null)
            {
                return null;
            }

            ImageDescription imageDescription = new ImageDescription();
            imageDescription.ImageDisplay = ToImageDisplay(imageDescriptor);
            imageDescription.ImageType = ToImageType(imageDescriptor);
            return imageDescription;
        }

        public static esriImageFormat FromAdfImageFormat(ImageFormat imageFormat)
        {
            // NATIVE is sent as SVG, and any format not listed becomes PNG.
            switch (imageFormat)
            {
                case ImageFormat.AGG:
                    return esriImageFormat.esriImageAGG;

                case ImageFormat.GIF:
                    return esriImageFormat.esriImageGIF;

                case ImageFormat.JPG:
                    return esriImageFormat.esriImageJPG;

                case ImageFormat.NATIVE:
                    return esriImageFormat.esriImageSVG;

                case ImageFormat.PDF:
                    return esriImageFormat.esriImagePDF;

                case ImageFormat.PNG:
                    return esriImageFormat.esriImagePNG;

                case ImageFormat.PNG24:
                    return esriImageFormat.esriImagePNG24;

                case ImageFormat.PNG256:
                    return esriImageFormat.esriImagePNG256;

                case ImageFormat.PNG32:
                    return esriImageFormat.esriImagePNG32;

                case ImageFormat.SVG:
                    return esriImageFormat.esriImageSVG;

                case ImageFormat.TIF:
                    return esriImageFormat.esriImageTIFF;

                default:
                    return esriImageFormat.esriImagePNG;
            }
        }

        #endregion

        //-------------------------------------------------------------------------------

        #region Tile

        public static TileCacheInfo ToAdfTileCacheInfo(ArcGIS.ADF.ArcGISServer.TileCacheInfo tci, Envelope fullExtent)
        {
            // Builds per-level tile grid sizes covering the full extent. Columns count rightward
            // from the tile origin's X and rows downward from its Y. Start indices are clamped at
            // zero when the extent reaches past the origin.
            if (tci == null)
            {
                return null;
            }
            ESRI.ArcGIS.ADF.Web.Geometry.Point tileOrigin = Converter.ToAdfPoint(tci.TileOrigin as PointN);
            LodInfo[] lodInfos = new LodInfo[tci.LODInfos.Length];

            for (int i = 0; i < tci.LODInfos.Length; i++)
            {
                // A tile's map width is its pixel count times the level resolution: 256 columns at
                // resolution 0.5 gives 128 map units.
                double tileWidthEx = tci.TileCols * tci.LODInfos[i].Resolution;
                double tileHeightEx = tci.TileRows * tci.LODInfos[i].Resolution;
                double tileColStart = fullExtent.XMin - tileOrigin.X;
                if (tileColStart < 0)
                {
                    tileColStart = 0;
                }
                int levelColStart = (int)Math.Floor(tileColStart / tileWidthEx);
                // The end index is the last tile touching the extent's right edge. With origin X
                // -180, XMin -100, XMax 100 and tile width 128: start floor(80 / 128) = 0, end
                // ceil(280 / 128) - 1 = 2, so 3 columns.
                int levelColEnd = (int)Math.Ceiling((fullExtent.XMax - tileOrigin.X) / tileWidthEx) - 1;
                int levelCols = levelColEnd - levelColStart + 1;

                double tileRowStart = tileOrigin.Y - fullExtent.YMax;
                if (tileRowStart < 0)
                {
                    tileRowStart = 0;
                }
                int levelRowStart = (int)Math.Floor(tileRowStart / tileHeightEx);
                // Rows use the same method measured down from the origin. With origin Y 90, YMax
                // 80, YMin -80 and tile height 128: start floor(10 / 128) = 0, end ceil(170 / 128)
                // - 1 = 1, so 2 rows.
                int levelRowEnd = (int)Math.Ceiling((tileOrigin.Y - fullExtent.YMin) / tileHeightEx) - 1;
                int levelRows = levelRowEnd - levelRowStart + 1;

                lodInfos[i] = new LodInfo(tci.LODInfos[i].LevelID,
                    tci.LODInfos[i].Resolution,
                    tci.LODInfos[i].Scale, levelCols, levelRows,
                    tileWidthEx, tileHeightEx);
            }
            return new TileCacheInfo(tci.TileCols, tci.TileRows, tci.DPI,
                tileOrigin, lodInfos);
        }

        #endregion

        //-------------------------------------------------------------------------------

        #region Layers

        public static RgbColor ToRgbColor(System.Drawing.Color color)
        {
            // An empty color gives null, so callers can leave a server color unset. Alpha is
            // copied along with the RGB channels.
            if (color.IsEmpty)
            {
                return null;
            }
            RgbColor rgbColor = new RgbColor();
            rgbColor.Red = color.R;
            rgbColor.Green = color.G;
            rgbColor.Blue = color.B;
            rgbColor.AlphaValue = color.A;
            return rgbColor;
        }

        public static System.Drawing.Color ToSystemColor(ESRI.ArcGIS.ADF.ArcGISServer.Color color)
        {
            // Each server color model goes through its own conversion into an ARGB color, alpha
            // included.
            if (color is HsvColor)
            {
                HsvColor hsvColor = color as HsvColor;

                return ColorUtility.HsvToRgb(hsvColor.AlphaValue,
                    hsvColor.Hue, hsvColor.Saturation, hsvColor.Value);

            }

            if (color is HlsColor)
            {
                HlsColor hlsColor = color as HlsColor;

                return ColorUtility.HlsToRgb(hlsColor.AlphaValue,
                    hlsColor.Hue, hlsColor.Lightness, hlsColor.Saturation);

            }

            if (color is CmykColor)
            {
                CmykColor cmykColor = color as CmykColor;

                return ColorUtility.CmykToRgb(cmykColor.AlphaValue,
                    cmykColor.Cyan, cmykColor.Magenta, cmykColor.Yellow, cmykColor.Black);
            }

            if (color is RgbColor)
            {
                RgbColor rgbColor = color as RgbColor;

                return System.Drawing.Color.FromArgb(
                    rgbColor.AlphaValue,
                    rgbColor.Red,
                    rgbColor.Green,
                    rgbColor.Blue
                    );
            }

            if (color is GrayColor)
            {
                GrayColor grayColor = color as GrayColor;

                return ColorUtility.GrayToRgb(grayColor.AlphaValue, grayColor.GrayLevel);

            }
            // Unknown color types and null input give Color.Empty.
            return System.Drawing.Color.Empty;
        }

        /// <summary>
        /// Convert points (72 points per inch) to pixels given a dpi value.
        /// </summary>
        /// <param name="points">points</param>
        /// <param name="dpi">number of pixels per inch</param>
        /// <returns>pixels</returns>
        private static int PointsToPixels(double points, int dpi)
        {
            // Points are 1/72 inch. 9 points at 96 DPI is 9 * 96 / 72 = 12 pixels; 10 points gives
            // 13.33, which Convert.ToInt32 rounds to 13.
            return Convert.ToInt32((points * (double)dpi) / 72.0d);
        }

        public static FeatureSymbol ToAdfSymbol(ArcGIS.ADF.ArcGISServer.Symbol symbol)
        {
            // Marker symbols are handled first, then lines, fills and text. Any subtype not
            // matched, such as another marker or fill kind, ends at the final null.
            if (symbol is ArcGIS.ADF.ArcGISServer.MarkerSymbol) // Markers
            {
                if (symbol is ArcGIS.ADF.ArcGISServer.SimpleMarkerSymbol)
                {
                    ArcGIS.ADF.ArcGISServer.SimpleMarkerSymbol agsSymbol = symbol as ArcGIS.ADF.ArcGISServer.SimpleMarkerSymbol;
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleMarkerSymbol simpleMarkerSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleMarkerSymbol();
                    // Offsets are truncated to whole pixels, while the point size is converted to
                    // a pixel width.
                    simpleMarkerSymbol.XOffset = (int)agsSymbol.XOffset;
                    simpleMarkerSymbol.YOffset = (int)agsSymbol.YOffset;
                    simpleMarkerSymbol.Width = PointsToPixels(agsSymbol.Size, DEFAULT_DPI);
                    simpleMarkerSymbol.Color = ToSystemColor(agsSymbol.Color);
                    // Transparency is derived from the converted color's alpha channel. The line,
                    // fill and text branches do the same.
                    simpleMarkerSymbol.Transparency = DrawingUtility.FromAlpha(simpleMarkerSymbol.Color.A);
                    // The outline color is set only when the server symbol says it has an outline.
                    if (agsSymbol.Outline)
                    {
                        simpleMarkerSymbol.OutlineColor = ToSystemColor(agsSymbol.OutlineColor);
                    }

                    // Marker styles other than circle, square and cross keep the ADF symbol's
                    // default type.
                    switch (agsSymbol.Style)
                    {
                        case esriSimpleMarkerStyle.esriSMSCircle:
                            simpleMarkerSymbol.Type = MarkerSymbolType.Circle;
                            break;

                        case esriSimpleMarkerStyle.esriSMSSquare:
                            simpleMarkerSymbol.Type = MarkerSymbolType.Square;
                            break;

                        case esriSimpleMarkerStyle.esriSMSCross:
                            simpleMarkerSymbol.Type = MarkerSymbolType.Cross;
                            break;
                    };

                    return simpleMarkerSymbol;
                }

                if (symbol is ArcGIS.ADF.ArcGISServer.PictureMarkerSymbol)
                {
                    ArcGIS.ADF.ArcGISServer.PictureMarkerSymbol agsSymbol = symbol as ArcGIS.ADF.ArcGISServer.PictureMarkerSymbol;

                    ESRI.ArcGIS.ADF.Web.Display.Symbol.RasterMarkerSymbol rasterMarkerSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.RasterMarkerSymbol();

                    rasterMarkerSymbol.XOffset = (int)agsSymbol.XOffset;
                    rasterMarkerSymbol.YOffset = (int)agsSymbol.YOffset;

                    // The picture bytes are tagged as BMP regardless of their actual content.
                    MimeData mimeData = new MimeData(agsSymbol.Picture, "image/bmp");
                    rasterMarkerSymbol.Image = new CartoImage(mimeData);

                    Bitmap _image = ESRI.ArcGIS.ADF.Converter.ToImage(agsSymbol.Picture);
                    // The bitmap's pixel size is treated as points, converted at 96 DPI and then
                    // scaled. A 24-pixel-wide picture with XScale 1 gives 32.
                    rasterMarkerSymbol.Width = Convert.ToInt32(PointsToPixels(_image.Width, DEFAULT_DPI) * agsSymbol.XScale);
                    rasterMarkerSymbol.Height = Convert.ToInt32(PointsToPixels(_image.Height, DEFAULT_DPI) * agsSymbol.YScale);

                    // The bitmap is decoded only for its dimensions and is disposed right after.
                    _image.Dispose();
                    _image = null;

                    return rasterMarkerSymbol;
                }

                if (symbol is ArcGIS.ADF.ArcGISServer.CharacterMarkerSymbol)
                {
                    ArcGIS.ADF.ArcGISServer.CharacterMarkerSymbol agsSymbol = symbol as ArcGIS.ADF.ArcGISServer.CharacterMarkerSymbol;
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.TrueTypeMarkerSymbol textMarkerSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.TrueTypeMarkerSymbol();
                    textMarkerSymbol.XOffset = (int)agsSymbol.XOffset;
                    textMarkerSymbol.YOffset = (int)agsSymbol.YOffset;
                    textMarkerSymbol.Angle = agsSymbol.Angle;

                    // The font size is rounded to a whole number for the font description.
                    textMarkerSymbol.Font = new FontInfo(agsSymbol.FontName,
                            Convert.ToInt32(agsSymbol.Size),
                            ToSystemColor(agsSymbol.Color),
                            FontStyle.Regular);
                    System.Drawing.Font adfFont = new System.Drawing.Font(agsSymbol.FontName, Convert.ToSingle(agsSymbol.Size));
                    int characterValue = agsSymbol.CharacterIndex;
					// For a symbol-charset font, a character index below 256 is moved into the
					// 0xF000 range where such fonts map their glyphs, so 0x41 becomes 0xF041.
					// Other fonts and higher indices are used unchanged.
					byte symbolGdiCharSet = Convert.ToByte(2); // symbol font
                    if (adfFont.GdiCharSet == symbolGdiCharSet)
                    {
						if(characterValue < 256)
						{
							characterValue = characterValue | 0xF000;
						}
                    }
					textMarkerSymbol.Character = Convert.ToChar(characterValue);
                    // Rotation is applied geographically, and transparency follows the font
                    // color's alpha.
                    textMarkerSymbol.RotateMethod = RotateMethod.Geographic;
                    textMarkerSymbol.Transparency = DrawingUtility.FromAlpha(textMarkerSymbol.Font.Color.A);
                    return textMarkerSymbol;
                }
            }
            else  // Lines, Fills and Text
            {
                if (symbol is ArcGIS.ADF.ArcGISServer.SimpleLineSymbol)
                {
                    ArcGIS.ADF.ArcGISServer.SimpleLineSymbol agsSymbol = symbol as ArcGIS.ADF.ArcGISServer.SimpleLineSymbol;
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleLineSymbol simpleLineSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleLineSymbol();

                    simpleLineSymbol.Color = ToSystemColor(agsSymbol.Color);
                    simpleLineSymbol.Transparency = DrawingUtility.FromAlpha(simpleLineSymbol.Color.A);

                    // Line widths go from points to pixels at 96 DPI, and styles not listed keep
                    // the ADF default type.
                    simpleLineSymbol.Width = PointsToPixels(agsSymbol.Width, DEFAULT_DPI);

                    switch (agsSymbol.Style)
                    {
                        case esriSimpleLineStyle.esriSLSDash:
                            simpleLineSymbol.Type = LineType.Dash;
                            break;
                        case esriSimpleLineStyle.esriSLSDashDotDot:
                            simpleLineSymbol.Type = LineType.Dash_Dot_Dot;
                            break;
                        case esriSimpleLineStyle.esriSLSDot:
                            simpleLineSymbol.Type = LineType.Dot;
                            break;
                        case esriSimpleLineStyle.esriSLSSolid:
                            simpleLineSymbol.Type = LineType.Solid;
                            break;
                    }
                    return simpleLineSymbol;

                }

                // Only simple and picture fills are converted. Other fill symbols return null.
                if (symbol is ArcGIS.ADF.ArcGISServer.FillSymbol)
                {
                    if (symbol is ArcGIS.ADF.ArcGISServer.SimpleFillSymbol)
                    {
                        ArcGIS.ADF.ArcGISServer.SimpleFillSymbol agsSymbol = symbol as ArcGIS.ADF.ArcGISServer.SimpleFillSymbol;
                        ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleFillSymbol simpleFillSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleFillSymbol();
                        simpleFillSymbol.Color = ToSystemColor(agsSymbol.Color);
                        simpleFillSymbol.Transparency = DrawingUtility.FromAlpha(simpleFillSymbol.Color.A);

                        // Fill styles not listed keep the ADF default fill type.
                        switch (agsSymbol.Style)
                        {
                            case esriSimpleFillStyle.esriSFSDiagonalCross:
                                simpleFillSymbol.FillType = PolygonFillType.DiagCross;
                                break;
                            case esriSimpleFillStyle.esriSFSForwardDiagonal:
                                simpleFillSymbol.FillType = PolygonFillType.FDiagonal;
                                break;
                            case esriSimpleFillStyle.esriSFSHorizontal:
                                simpleFillSymbol.FillType = PolygonFillType.Horizontal;
                                break;
                            case esriSimpleFillStyle.esriSFSBackwardDiagonal:
                                simpleFillSymbol.FillType = PolygonFillType.BDiagonal;
                                break;
                            case esriSimpleFillStyle.esriSFSVertical:
                                simpleFillSymbol.FillType = PolygonFillType.Vertical;
                                break;
                            case esriSimpleFillStyle.esriSFSSolid:
                                simpleFillSymbol.FillType = PolygonFillType.Solid;
                                break;
                            case esriSimpleFillStyle.esriSFSCross:
                                simpleFillSymbol.FillType = PolygonFillType.Cross;
                                break;
                        }

                        // The boundary is converted only when the outline is a SimpleLineSymbol.
                        // Other outline kinds leave the boundary at its defaults.
                        ArcGIS.ADF.ArcGISServer.SimpleLineSymbol lineFill = agsSymbol.Outline as ArcGIS.ADF.ArcGISServer.SimpleLineSymbol;
                        if (lineFill != null)
                        {
                        simpleFillSymbol.BoundaryColor = ToSystemColor(lineFill.Color);
                        simpleFillSymbol.BoundaryTransparency = DrawingUtility.FromAlpha(simpleFillSymbol.BoundaryColor.A);

                        switch (lineFill.Style)
                        {
                            case esriSimpleLineStyle.esriSLSDash:
                                simpleFillSymbol.BoundaryType = LineType.Dash;
                                break;
                            case esriSimpleLineStyle.esriSLSDashDotDot:
                                simpleFillSymbol.BoundaryType = LineType.Dash_Dot_Dot;
                                break;
                            case esriSimpleLineStyle.esriSLSDot:
                                simpleFillSymbol.BoundaryType = LineType.Dot;
                                break;
                            case esriSimpleLineStyle.esriSLSSolid:
                                simpleFillSymbol.BoundaryType = LineType.Solid;
                                break;
                        }

                        simpleFillSymbol.BoundaryWidth = PointsToPixels(lineFill.Width, DEFAULT_DPI);
                        }

                        return simpleFillSymbol;
                    }

                    if (symbol is ArcGIS.ADF.ArcGISServer.PictureFillSymbol)
                    {
                        ArcGIS.ADF.ArcGISServer.PictureFillSymbol agsSymbol = symbol as ArcGIS.ADF.ArcGISServer.PictureFillSymbol;
                        ESRI.ArcGIS.ADF.Web.Display.Symbol.RasterFillSymbol rasterFillSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.RasterFillSymbol();
                        MimeData mimeData = new MimeData(agsSymbol.Picture, "image/bmp");
                        rasterFillSymbol.Image = new CartoImage(mimeData);

                        return rasterFillSymbol;
                    }
                }

                else if (symbol is ArcGIS.ADF.ArcGISServer.TextSymbol)
                {
                    // A server text symbol becomes a TextMarkerSymbol with geographic rotation and
                    // regular style.
                    ArcGIS.ADF.ArcGISServer.TextSymbol agsTS = symbol as ArcGIS.ADF.ArcGISServer.TextSymbol;
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.TextMarkerSymbol textSymbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.TextMarkerSymbol();
                    textSymbol.Font.Color = ToSystemColor(agsTS.Color);
                    textSymbol.Transparency = DrawingUtility.FromAlpha(textSymbol.Font.Color.A);
                    textSymbol.Angle = agsTS.Angle;
                    textSymbol.RotateMethod = RotateMethod.Geographic;
                    textSymbol.ShadowColor = ToSystemColor(agsTS.ShadowColor);
                    textSymbol.Text = agsTS.Text;
                    textSymbol.Font.Name = agsTS.FontName;
                    // The font size is taken from FontSizeHi.
                    textSymbol.Font.Size = agsTS.FontSizeHi;
                    textSymbol.Font.Style = FontStyle.Regular;
                    return textSymbol;
                }
            }
            // Reached for null and for every symbol type not handled above.
            return null;
        }

        private static System.Drawing.Color getRandomColor()
        {
            return Utility.GetRandomColor(200);
        }

        /// <summary>
        /// Converts an ArcGIS Server FeatureRenderer into an ADF.NET IRenderer object.
        /// </summary>
        /// <param name="featureRenderer">ArcGIS Server FeatureRenderer object.</param>
        /// <returns></returns>
		public static IRenderer ToAdfRenderer(ArcGIS.ADF.ArcGISServer.FeatureRenderer featureRenderer)
        {
            // Uses Point as the fallback feature type and allows missing symbols, so no random
            // symbols are made up.
            return ToAdfRenderer(featureRenderer, FeatureType.Point, true);
        }
		
		public static IRenderer ToAdfRenderer(ArcGIS.ADF.ArcGISServer.FeatureRenderer featureRenderer,
			FeatureType featureType, bool symbolsCanBeNull)
        {
            // Only simple, class-breaks and unique-value renderers are converted. When
            // symbolsCanBeNull is false, each symbol that cannot be converted is replaced with a
            // random-color symbol of the given feature type.
            if (featureRenderer is ArcGIS.ADF.ArcGISServer.SimpleRenderer)
            {
                ArcGIS.ADF.ArcGISServer.SimpleRenderer simpleRenderer = featureRenderer as ArcGIS.ADF.ArcGISServer.SimpleRenderer;
                ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer renderer = new ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer();
                renderer.Symbol = Converter.ToAdfSymbol(simpleRenderer.Symbol);
				if(!symbolsCanBeNull && renderer.Symbol == null)
				{
					renderer.Symbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol.Create(featureType, getRandomColor(), DEFAULT_ALPHA);
				}
                return renderer;
            }

            if (featureRenderer is ArcGIS.ADF.ArcGISServer.ClassBreaksRenderer)
            {
                ArcGIS.ADF.ArcGISServer.ClassBreaksRenderer classBreaksRenderer = featureRenderer as ArcGIS.ADF.ArcGISServer.ClassBreaksRenderer;
                // A class-breaks renderer without breaks gives null.
                if (classBreaksRenderer.ClassBreakInfos.Length < 1)
                {
                    return null;
                }

                ValueMapRenderer<double> renderer = new ValueMapRenderer<double>();
                // Values outside every range get no label and no symbol.
                renderer.DefaultLabel = null;
                renderer.DefaultSymbol = null;
                renderer.ValueColumnName = classBreaksRenderer.Field;

                // NaN marks the first break. The first range runs from the renderer's MinimumValue
                // to the first maximum with Bounds.All; every later range runs from the previous
                // maximum to its own with Bounds.Upper. With minimum 0 and breaks 10, 20, 50 the
                // ranges are 0 to 10, 10 to 20 and 20 to 50.
                double lastClassBreakValue = Double.NaN;
                ValueRange<double> valueRange;
                foreach (ClassBreakInfo classInfo in classBreaksRenderer.ClassBreakInfos)
                {
                    valueRange = new ValueRange<double>();
                    renderer.Values.Add(valueRange);
                    if (Double.IsNaN(lastClassBreakValue))
                    {
                        lastClassBreakValue = classBreaksRenderer.MinimumValue;
                        valueRange.Bounds = RangeBounds.All;
                    }
                    else
                    {
                        valueRange.Bounds = RangeBounds.Upper;
                    }
                    valueRange.MinValue = lastClassBreakValue;
                    valueRange.MaxValue = classInfo.ClassMaximumValue;

                    valueRange.Symbol = ToAdfSymbol(classInfo.Symbol);
					if (!symbolsCanBeNull && valueRange.Symbol == null)
					{
						valueRange.Symbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol.Create(featureType, getRandomColor(), DEFAULT_ALPHA);
					}
                    valueRange.SymbolLabel = classInfo.Label;

                    lastClassBreakValue = classInfo.ClassMaximumValue;
                }

                return renderer;
            }

            if (featureRenderer is ArcGIS.ADF.ArcGISServer.UniqueValueRenderer)
            {
                ArcGIS.ADF.ArcGISServer.UniqueValueRenderer uniqueValueRenderer = featureRenderer as ArcGIS.ADF.ArcGISServer.UniqueValueRenderer;

                ESRI.ArcGIS.ADF.Web.Display.Renderer.UniqueValueRenderer renderer = new ESRI.ArcGIS.ADF.Web.Display.Renderer.UniqueValueRenderer();
                // The default symbol covers values matching no listed value and is replaced with a
                // random one if missing and not allowed to be null.
                renderer.DefaultLabel = uniqueValueRenderer.DefaultLabel;
                renderer.DefaultSymbol = ToAdfSymbol(uniqueValueRenderer.DefaultSymbol);
				if (!symbolsCanBeNull && renderer.DefaultSymbol == null)
				{
					renderer.DefaultSymbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol.Create(featureType, getRandomColor(), DEFAULT_ALPHA);
				}

                // Up to three value fields, joined by the delimiter, form the key matched against
                // each unique value.
                renderer.ValueColumnName = uniqueValueRenderer.Field1;
                renderer.ValueColumnName2 = uniqueValueRenderer.Field2;
                renderer.ValueColumnName3 = uniqueValueRenderer.Field3;
                renderer.ValueDelimiter = uniqueValueRenderer.FieldDelimiter;

                // Without value infos the renderer draws everything with the default symbol.
                if (uniqueValueRenderer.UniqueValueInfos.Length < 1)
                {
                    return renderer;
                }
                
                UniqueValue<string> uv;
                foreach (UniqueValueInfo uvi in uniqueValueRenderer.UniqueValueInfos)
                {
                    uv = new UniqueValue<string>(uvi.Value);
                    renderer.Values.Add(uv);
                    uv.Symbol = ToAdfSymbol(uvi.Symbol);
					if (!symbolsCanBeNull && uv.Symbol == null)
					{
						uv.Symbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol.Create(featureType, getRandomColor(), DEFAULT_ALPHA);
					}
					uv.SymbolLabel = uvi.Label;
                }

                return renderer;
            }
            // Any other renderer type, and a null renderer, throws NotSupportedException.
            throw new NotSupportedException();
        }

        #endregion
        #region Geoprocessing

        /// <summary>
        /// Converts element by element, so null entries stay null and the length is kept.
        /// </summary>
        public static GPValue[] ToAdfGPValues(ArcGIS.ADF.ArcGISServer.GPValue[] values)
        {
            if (values == null)
            {
                return null;
            }
            GPValue[] agpVals = new GPValue[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                agpVals[i] = Converter.ToAdfGPValue(values[i]);
            }
            return agpVals;
        }

        /// <summary>
        /// Converts element by element, so null entries stay null and the length is kept.
        /// </summary>
        public static ArcGIS.ADF.ArcGISServer.GPValue[] FromAdfGPValues(GPValue[] values)
        {
            if (values == null)
            {
                return null;
            }
            ArcGIS.ADF.ArcGISServer.GPValue[] gpValues = new ArcGIS.ADF.ArcGISServer.GPValue[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                gpValues[i] = Converter.FromAdfGPValue(values[i]);
            }
            return gpValues;
        }

        public static GPValue ToAdfGPValue(ArcGIS.ADF.ArcGISServer.GPValue value)
        {
            if(value == null)
            {
                return null;
            }

            // The record set becomes a FeatureGraphicsLayer whose geometry and OID columns are
            // named by the server's shape and OID field names. The renderer comes from the drawing
            // description, with random symbols filling any gaps, or is a random SimpleRenderer
            // when none can be made.
            if (value is ArcGIS.ADF.ArcGISServer.GPFeatureRecordSetLayer)
            {
				ArcGIS.ADF.ArcGISServer.GPFeatureRecordSetLayer agsrsl = value as ArcGIS.ADF.ArcGISServer.GPFeatureRecordSetLayer;
                GPFeatureGraphicsLayer adfrsl = new GPFeatureGraphicsLayer();
                string shapeFieldName = agsrsl.ShapeFieldName;
                string oidfieldName = agsrsl.OIDFieldName;
                // A null shape or OID name is filled in by createDataColumns, which may add
                // "Shape" or "OID" columns.
                adfrsl.Layer = ToFeatureGraphicsLayer(
                    agsrsl.RecordSet, agsrsl.RecordSet.Records.Length, ref shapeFieldName, ref oidfieldName);
				adfrsl.ExceededTransferLimit = agsrsl.ExceededTransferLimit;
                adfrsl.ExceededTransferLimitSpecified = agsrsl.ExceededTransferLimitSpecified;
                FeatureLayerDrawingDescription ldd = agsrsl.LayerDrawingDescription as FeatureLayerDrawingDescription;
                IRenderer renderer = null;
                if (ldd != null)
                {
                    renderer = ToAdfRenderer(ldd.FeatureRenderer, adfrsl.Layer.FeatureType, false);
                    adfrsl.ScaleSymbols = ldd.ScaleSymbols;
                    if (ldd.TransparencySpecified)
                    {
                        // Transparency is copied only when the server marked it as specified.
                        adfrsl.Layer.Transparency            = (float)ldd.Transparency;
                    }
                }
                if (renderer == null)
                {
                    renderer = new ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer(adfrsl.Layer.FeatureType, getRandomColor(), DEFAULT_ALPHA);
                }
                adfrsl.Layer.Renderer = renderer;
                return adfrsl;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPRasterDataLayer)
            {
                ArcGIS.ADF.ArcGISServer.GPRasterDataLayer agsrdl = value as ArcGIS.ADF.ArcGISServer.GPRasterDataLayer;
                GPRasterDataLayer adfrdl = new GPRasterDataLayer();
                // The server data is copied field by field, with the transport type converted by
                // ToTransportType.
                adfrdl.Data = ToServerData(agsrdl.Data);
                adfrdl.Format = agsrdl.Format;
                return adfrdl;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPRecordSet)
            {
                ArcGIS.ADF.ArcGISServer.GPRecordSet agsrs = value as ArcGIS.ADF.ArcGISServer.GPRecordSet;
                GPDataTable adfrs = new GPDataTable();

                string geomColumn = null;
                string oidColumn = agsrs.OIDFieldName;
                // Asks for a FeatureGraphicsLayer, which is returned only if the record set has a
                // geometry field. Otherwise a plain DataTable comes back.
                DataTable dTable = Converter.ToDataTable(agsrs.RecordSet,
                    agsrs.RecordSet.Records.Length,
                    true,
                    ref geomColumn, ref oidColumn);

                if (dTable is FeatureGraphicsLayer)
                {
                    FeatureGraphicsLayer fLayer = dTable as FeatureGraphicsLayer;
                    // Record sets get a random-color renderer, since no drawing information is
                    // read for them.
                    fLayer.Renderer = new ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer(fLayer.FeatureType, getRandomColor(), DEFAULT_ALPHA);
                }

				// A null record set leaves the table and column names unset, while the
				// transfer-limit flags are copied either way.
				if (dTable != null)
				{
					adfrs.DataTable = dTable;
					adfrs.GeometryColumn = geomColumn;
					adfrs.OIDColumn = oidColumn;
				}
				adfrs.ExceededTransferLimit = agsrs.ExceededTransferLimit;
				adfrs.ExceededTransferLimitSpecified = agsrs.ExceededTransferLimitSpecified;
				return adfrs;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPLinearUnit)
            {
                ArcGIS.ADF.ArcGISServer.GPLinearUnit agsLU = value as ArcGIS.ADF.ArcGISServer.GPLinearUnit;
                GPLinearUnit adfLU = new GPLinearUnit();
                adfLU.Units = agsLU.Units;
                adfLU.Value = agsLU.Value;
                return adfLU;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPRasterData)
            {
                ArcGIS.ADF.ArcGISServer.GPRasterData gpRasterData = value as ArcGIS.ADF.ArcGISServer.GPRasterData;
                GPRasterData rasterData = new GPRasterData();
                rasterData.Data = ToServerData(gpRasterData.Data);
                rasterData.Format = gpRasterData.Format;
                return rasterData;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPDate)
            {
                ArcGIS.ADF.ArcGISServer.GPDate agsGPDate = value as ArcGIS.ADF.ArcGISServer.GPDate;
                GPDate adfGPDate = new GPDate();
                adfGPDate.Value = agsGPDate.Value;
                return adfGPDate;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPBoolean)
            {
                ArcGIS.ADF.ArcGISServer.GPBoolean agsGPBool = value as ArcGIS.ADF.ArcGISServer.GPBoolean;
                GPBoolean adfGPDate = new GPBoolean();
                adfGPDate.Value = agsGPBool.Value;
                return adfGPDate;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPLong)
            {
                ArcGIS.ADF.ArcGISServer.GPLong agsGPLong = value as ArcGIS.ADF.ArcGISServer.GPLong;
                GPLong adfGPDate = new GPLong();
                adfGPDate.Value = agsGPLong.Value;
                return adfGPDate;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPDouble)
            {
                ArcGIS.ADF.ArcGISServer.GPDouble agsGPDouble = value as ArcGIS.ADF.ArcGISServer.GPDouble;
                GPDouble adfGPDouble = new GPDouble();
                adfGPDouble.Value = agsGPDouble.Value;
                return adfGPDouble;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPString)
            {
                ArcGIS.ADF.ArcGISServer.GPString agsgpStr = value as ArcGIS.ADF.ArcGISServer.GPString;
                GPString adfgpStr = new GPString();
                adfgpStr.Value = agsgpStr.Value;
                return adfgpStr;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPDataFile)
            {
                ArcGIS.ADF.ArcGISServer.GPDataFile gpDataFile = value as ArcGIS.ADF.ArcGISServer.GPDataFile;
                GPDataFile dataFile = new GPDataFile();
                dataFile.Data = ToServerData(gpDataFile.Data);
                dataFile.DatasetName = gpDataFile.DatasetName;
                dataFile.DataType = gpDataFile.DataType;
                dataFile.File = gpDataFile.File;
                return dataFile;
            }
            if (value is ArcGIS.ADF.ArcGISServer.GPMultiValue)
            {
                ArcGIS.ADF.ArcGISServer.GPMultiValue agsMultiValue = value as ArcGIS.ADF.ArcGISServer.GPMultiValue;
                if (agsMultiValue != null)
                {
                    GPMultiValue adfMultiValue = new GPMultiValue();
                    // Members are converted recursively. With no values the ADF list stays unset,
                    // and only the member data type is copied.
                    if (agsMultiValue.Values != null && agsMultiValue.Values.Length > 0)
                    {
                        List<GPValue> gpValues = new List<GPValue>();
                        foreach (ArcGIS.ADF.ArcGISServer.GPValue gpValueAgs in agsMultiValue.Values)
                        {
                            gpValues.Add(Converter.ToAdfGPValue(gpValueAgs));
                        }
                        adfMultiValue.Values = gpValues.ToArray();
                    }
                    adfMultiValue.MemberDataType = agsMultiValue.MemberDataType;

                    return adfMultiValue;
                }
            }

            // Value types not listed here, and a null value, give null.
            return null;
        }

        private static TransportType ToTransportType(esriGDSTransportType type)
        {
            // Moves the enum value across by serializing it with the base converter and reading it
            // back as the ADF type, so both enums must agree in serialized form.
            string json = Converter.SerializeValueObject(type);
            return (TransportType)(object)Converter.DeserializeValueObject(json, typeof(TransportType));
        }

        private static ServerData ToServerData(GDSData gdsData)
        {
            if (gdsData == null)
            {
                return null;
            }
            ServerData serverData = new ServerData();
            serverData.Compressed = gdsData.Compressed;
            serverData.EmbeddedData = gdsData.EmbeddedData;
            // TransportType goes through ToTransportType, while the other fields are copied as
            // they are.
            serverData.TransportType = ToTransportType(gdsData.TransportType);
            serverData.URL = gdsData.URL;
            return serverData;
        }

        public static ArcGIS.ADF.ArcGISServer.GPValue FromAdfGPValue(GPValue value)
        {
            if (value == null)
            {
                return null;
            }
            // A graphics layer becomes a GPFeatureRecordSetLayer. Its OID name comes from the
            // layer's graphics ID column, and its bookkeeping columns are stripped. Object IDs are
            // renumbered from 1 by ToRecordSet.
            if (value is GPFeatureGraphicsLayer)
            {
                GPFeatureGraphicsLayer featureRecordSetLayer = value as GPFeatureGraphicsLayer;
                ArcGIS.ADF.ArcGISServer.GPFeatureRecordSetLayer agsFeatureRecordSetLayer = new ArcGIS.ADF.ArcGISServer.GPFeatureRecordSetLayer();
                agsFeatureRecordSetLayer.OIDFieldName = featureRecordSetLayer.Layer.GraphicsIDColumn.ColumnName;
                agsFeatureRecordSetLayer.ShapeFieldName = featureRecordSetLayer.Layer.GeometryColumnName;

                agsFeatureRecordSetLayer.RecordSet = Converter.ToRecordSet(featureRecordSetLayer.Layer,
                    agsFeatureRecordSetLayer.OIDFieldName,
                    true, true);
                agsFeatureRecordSetLayer.ExceededTransferLimit = featureRecordSetLayer.ExceededTransferLimit;
                agsFeatureRecordSetLayer.ExceededTransferLimitSpecified = featureRecordSetLayer.ExceededTransferLimitSpecified;
                
                FeatureLayerDrawingDescription ldd = new FeatureLayerDrawingDescription();
                // Only ScaleSymbols travels back. The renderer is not converted, so the server
                // receives no symbology from the layer.
                ldd.FeatureRenderer = null;
                ldd.ScaleSymbols = featureRecordSetLayer.ScaleSymbols;
                agsFeatureRecordSetLayer.LayerDrawingDescription = ldd;
                return agsFeatureRecordSetLayer;
            }
            if (value is GPRasterDataLayer)
            {
                GPRasterDataLayer gpRasterDataLayer = value as GPRasterDataLayer;
                ArcGIS.ADF.ArcGISServer.GPRasterDataLayer agsGPRasterDataLayer = new ArcGIS.ADF.ArcGISServer.GPRasterDataLayer();
                // Raster data is moved across by serializing the ADF object and reading it back as
                // the server GDSData type. GPRasterData and GPDataFile below use the same round
                // trip.
                string d = Converter.SerializeValueObject(gpRasterDataLayer.Data);
                agsGPRasterDataLayer.Data = Converter.DeserializeValueObject(d, typeof(GDSData)) as GDSData;
                agsGPRasterDataLayer.Format = gpRasterDataLayer.Format;
                return agsGPRasterDataLayer;
            }
            if (value is GPDataTable)
            {
                GPDataTable gpDataTable = value as GPDataTable;
                ArcGIS.ADF.ArcGISServer.GPRecordSet agsGPRecordSet = new ArcGIS.ADF.ArcGISServer.GPRecordSet();
                // Graphics columns are stripped from the table before it becomes a record set, and
                // the OID column is renumbered from 1.
                agsGPRecordSet.RecordSet = ToRecordSet(gpDataTable.DataTable, gpDataTable.OIDColumn, true, false);
                agsGPRecordSet.OIDFieldName = gpDataTable.OIDColumn;
                agsGPRecordSet.ExceededTransferLimit = gpDataTable.ExceededTransferLimit;
                agsGPRecordSet.ExceededTransferLimitSpecified = gpDataTable.ExceededTransferLimitSpecified;
                
                return agsGPRecordSet;
            }
            if (value is GPLinearUnit)
            {
                GPLinearUnit gpLinearUnit = value as GPLinearUnit;
                ArcGIS.ADF.ArcGISServer.GPLinearUnit agsGPLinearUnit = new ArcGIS.ADF.ArcGISServer.GPLinearUnit();
                agsGPLinearUnit.Units = gpLinearUnit.Units;
                agsGPLinearUnit.Value = gpLinearUnit.Value;
                return agsGPLinearUnit;
            }
            if (value is GPRasterData)
            {
                string rd = Converter.SerializeValueObject(value);
                return Converter.DeserializeValueObject(rd, typeof(ArcGIS.ADF.ArcGISServer.GPRasterData)) as ArcGIS.ADF.ArcGISServer.GPValue;
            }
            if (value is GPDate)
            {
                GPDate gpDate = value as GPDate;
                ArcGIS.ADF.ArcGISServer.GPDate agsGPDate = new ArcGIS.ADF.ArcGISServer.GPDate();
                agsGPDate.Value = gpDate.Value;
                return agsGPDate;
            }
            if (value is GPBoolean)
            {
                GPBoolean gpDate = value as GPBoolean;
                ArcGIS.ADF.ArcGISServer.GPBoolean agsGPDate = new ArcGIS.ADF.ArcGISServer.GPBoolean();
                agsGPDate.Value = gpDate.Value;
                return agsGPDate;
            }
            if (value is GPLong)
            {
                GPLong gpLong = value as GPLong;
                ArcGIS.ADF.ArcGISServer.GPLong agsGPLong = new ArcGIS.ADF.ArcGISServer.GPLong();
                agsGPLong.Value = gpLong.Value;
                return agsGPLong;
            }
            if (value is GPDouble)
            {
                GPDouble gpDouble = value as GPDouble;
                ArcGIS.ADF.ArcGISServer.GPDouble agsGPDouble = new ArcGIS.ADF.ArcGISServer.GPDouble();
                agsGPDouble.Value = gpDouble.Value;
                return agsGPDouble;
            }
            if (value is GPString)
            {
                GPString gpStr = value as GPString;
                ArcGIS.ADF.ArcGISServer.GPString agsgpStr = new ArcGIS.ADF.ArcGISServer.GPString();
                agsgpStr.Value = gpStr.Value;
                return agsgpStr;
            }
            if (value is GPDataFile)
            {
                string v = Converter.SerializeValueObject(value);
                return Converter.DeserializeValueObject(v, typeof(ArcGIS.ADF.ArcGISServer.GPDataFile)) as ArcGIS.ADF.ArcGISServer.GPValue;
            }
            // Members are converted recursively. Without values only the member data type is set.
            if (value is GPMultiValue)
            {
                GPMultiValue adfMultiValue = value as GPMultiValue;
                if (adfMultiValue != null)
                {
                    ArcGIS.ADF.ArcGISServer.GPMultiValue agsMultiValue = new ArcGIS.ADF.ArcGISServer.GPMultiValue();
                    if (adfMultiValue.Values != null && adfMultiValue.Values.Length > 0)
                    {
                        List<ArcGIS.ADF.ArcGISServer.GPValue> l = new List<ArcGIS.ADF.ArcGISServer.GPValue>();
                        foreach (GPValue gpVAlue in adfMultiValue.Values)
                        {
                            l.Add(Converter.FromAdfGPValue(gpVAlue));
                        }
                        agsMultiValue.Values = l.ToArray();
                    }
                    agsMultiValue.MemberDataType = adfMultiValue.MemberDataType;
                    return agsMultiValue;
                }
            }

            return null;
        }

        public static GPParameterInfo ToAdfGPParameterInfo(ArcGIS.ADF.ArcGISServer.GPParameterInfo info)
        {
            if (info == null)
            {
                return null;
            }

            GPValue pValue = null;
            // Record-set and feature-layer parameters with output direction get no converted
            // value. All other parameters have their value converted.
            if (info.DataType == "GPRecordSet"
                || info.DataType == "GPFeatureRecordSetLayer")
            {
                if (info.Direction == ArcGIS.ADF.ArcGISServer.esriGPParameterDirection.esriGPParameterDirectionOutput)
                {
                    pValue = null;
                }
                else
                {
                    pValue = Converter.ToAdfGPValue(info.Value);
                }
            }
            else
            {
                pValue = Converter.ToAdfGPValue(info.Value);
            }

            // The caller's server parameter info loses its value here, so it cannot be converted a
            // second time with its value intact.
            info.Value = null;
            GPParameterInfo gpInfo = new GPParameterInfo();
            gpInfo.Category = info.Category;
            gpInfo.ChoiceList = info.ChoiceList;
            gpInfo.DataType = info.DataType;
            // Direction and parameter type are cast by numeric value between the server and ADF
            // enums.
            gpInfo.Direction = (GPParameterDirection)info.Direction;
            gpInfo.DisplayName = info.DisplayName;
            gpInfo.Name = info.Name;
            gpInfo.ParamType = (GPParameterType)info.ParamType;
            gpInfo.Value = pValue;

            // The server data type names are renamed to the ADF GP types that ToAdfGPValue
            // produces for them.
            if (gpInfo.DataType == "GPRecordSet")
            {
                gpInfo.DataType = "GPDataTable";
            }
            else if (gpInfo.DataType == "GPFeatureRecordSetLayer")
            {
                gpInfo.DataType = "GPFeatureGraphicsLayer";
            }
            return gpInfo;
        }

        public static GPParameterInfo[] ToAdfGPParameterInfos(ArcGIS.ADF.ArcGISServer.GPParameterInfo[] infos)
        {
            if (infos == null)
            {
                return null;
            }

            GPParameterInfo[] gpInfos = new GPParameterInfo[infos.Length];
            for (int j = 0; j < infos.Length; j++)
            {
                gpInfos[j] = ToAdfGPParameterInfo(infos[j]);
            }

            return gpInfos;
        }

        public static GPToolInfo ToAdfGPToolInfo(ArcGIS.ADF.ArcGISServer.GPToolInfo task)
        {
            if (task == null)
            {
                return null;
            }

            GPToolInfo info = new GPToolInfo();
            info.Category = task.Category;
            info.DisplayName = task.DisplayName;
            info.Help = task.Help;
            info.Name = task.Name;
            // An extent that does not convert to an Envelope becomes null.
            info.Extent = ToAdfGeometry(task.Extent) as Envelope;
            info.ParameterInfo = ToAdfGPParameterInfos(task.ParameterInfo);

            return info;
        }

        public static GPToolInfo[] ToAdfGPToolInfos(ArcGIS.ADF.ArcGISServer.GPToolInfo[] tasks)
        {
            if (tasks == null)
            {
                return null;
            }
            GPToolInfo[] infos = new GPToolInfo[tasks.Length];
            for (int i = 0; i < tasks.Length; i++)
            {
                infos[i] = ToAdfGPToolInfo(tasks[i]);
            }
            return infos;
        }

        public static GPResult ToAdfGPResult(ArcGIS.ADF.ArcGISServer.GPResult result)
        {
            if (result == null)
            {
                return null;
            }
            GPResult gpResult = new GPResult();
            // Messages and values are converted independently; either array may be null.
            gpResult.Messages = ToAdfGPMessages(result.Messages);
            gpResult.Values = ToAdfGPValues(result.Values);
            return gpResult;
        }

        /// <summary>
        /// Makes a deep copy by binary serializing the object into memory and deserializing it
        /// back.
        /// </summary>
        public static object BinaryClone(object o)
        {
            if (o == null)
            {
                return null;
            }

            object objCopy = null;

            BinaryFormatter bFormatter = new BinaryFormatter();

            using (MemoryStream mStream = new MemoryStream())
            {
                // Any exception during serialization or deserialization, such as a type not marked
                // serializable, is swallowed. The method then returns null, so null can mean
                // either a null input or a failed copy.
                try
                {
                    bFormatter.Serialize(mStream, o); // serialize the data
                    mStream.Position = 0;
                    objCopy = bFormatter.Deserialize(mStream); // now consume the stream back into a copy
                }
                catch
                {
                    ;
                }
            }
            return objCopy;
        }

		public static JobMessage[] ToAdfGPMessages(ArcGIS.ADF.ArcGISServer.JobMessage[] values)
		{
			if (values == null)
			{
				return null;
			}
			JobMessage[] agpVals = new JobMessage[values.Length];
			for (int i = 0; i < values.Length; i++)
			{
				JobMessage msg = new JobMessage();
				msg.MessageDesc = values[i].MessageDesc;
				// The message type is cast by numeric value between the server and ADF enums.
				msg.MessageType = (JobMessageType)values[i].MessageType;
				agpVals[i] = msg;
			}
			return agpVals;
		}

		#endregion

		#endregion
	}
}
