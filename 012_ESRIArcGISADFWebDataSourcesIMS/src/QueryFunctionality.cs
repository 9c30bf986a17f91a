using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;

using Geometry = ESRI.ArcGIS.ADF.Web.Geometry.Geometry;
using Envelope = ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
using ESRI.ArcGIS.ADF.IMS.Carto;
using MapView = ESRI.ArcGIS.ADF.IMS.Carto.MapView;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ADFFeatureType = ESRI.ArcGIS.ADF.Web.FeatureType;
using AdfEnvelope = ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
	/// <summary>
	/// Implements the IQueryFunctionality. This class will support queries, identify and find operations for the MapFunctionality.
	/// </summary>
	[Serializable]
	public class QueryFunctionality : IQueryFunctionality, IGISFunctionality, IXmlSerializable
	{
		/// <summary>
		/// The resource is written by WriteXml through its own IXmlSerializable support, not as a
		/// plain field.
		/// </summary>
		[XmlIgnore]
		private IGISResource resource;
		/// <summary>
		/// Binary serialization skips the control, so it is null after deserialization until set
		/// again.
		/// </summary>
		[NonSerialized]
		System.Web.UI.WebControls.WebControl _webControl;
		bool _initialized;

		#region Helper methods
        private ESRI.ArcGIS.ADF.Web.FeatureType ToADFFeatureType(ESRI.ArcGIS.ADF.IMS.FeatureType featureType)
        {
            switch (featureType)
            {
                case ESRI.ArcGIS.ADF.IMS.FeatureType.Point:
                    return ESRI.ArcGIS.ADF.Web.FeatureType.Point;
                case ESRI.ArcGIS.ADF.IMS.FeatureType.Line:
                    return ESRI.ArcGIS.ADF.Web.FeatureType.Line;
                case ESRI.ArcGIS.ADF.IMS.FeatureType.Polygon:
                    return ESRI.ArcGIS.ADF.Web.FeatureType.Polygon;
                default:
                    throw new ArgumentException(ResourceUtility.GetResourceString("QueryFunctionalityExceptionUnSupportedFeatureType"));
            }
        }


		#endregion

		string name = string.Empty;

		#region "constructors"
		/// <summary>
		/// Default constructor
		/// </summary>
		public QueryFunctionality()
		{
		}

		/// <summary>
		/// Constructor specifying the name and GISResource object
		/// </summary>
		/// <param name="name">Name of this functionality</param>
		/// <param name="resource">GISResource this functionality belongs to</param>
		public QueryFunctionality(string name, MapResource resource)
		{
			this.name = name;
			this.resource = resource;
		}
		#endregion
		#region Private methods
		/// <summary>
		/// A null name gives the resource's own MapView, and a name gives the MapView of the
		/// MapFunctionality registered under it. A null resource or an unknown name gives null.
		/// </summary>
		private MapView GetMapView(string name)
		{
			if (resource == null)
			{
				return null;
			}

			MapResource map = resource as MapResource;
			if (name == null)
			{
				return map.MapView;
			}
			else
			{
				MapFunctionality mf = map.Functionalities.Find(name) as MapFunctionality;
				if (mf != null)
				{
					return mf.MapView;
				}
				else
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Unlike GetMapView, a null name gives null here, because only a named functionality can
		/// be looked up.
		/// </summary>
		private MapFunctionality GetMapFunctionality(string name)
		{
			if (resource == null)
			{
				return null;
			}

			MapResource map = resource as MapResource;
			if (name == null)
			{
				return null;
			}
			else
			{
				MapFunctionality mf = map.Functionalities.Find(name) as MapFunctionality;
				return mf;
			}
		}

		/// <summary>
		/// This uses GetFields, whose types list each column's type in the same position as its
		/// name. A layer that cannot be resolved gives an empty array, not null.
		/// </summary>
		private string[] GetSearchFields(string mapFunctionalityName, string layerID)
		{
			Type[] fieldTypes;
			string[] fields = GetFields(mapFunctionalityName, layerID, out fieldTypes);
			List<string> searchFields = new List<string>();
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					// The server's own #ID# and #SHAPE# columns are no field a WHERE clause can name.
					if (fieldTypes[i] == typeof(string) && !fields[i].StartsWith("#"))
						searchFields.Add(fields[i]);
				}
			}
			return searchFields.ToArray();
		}

		#endregion Private methods

		#region IQueryFunctionality Members

		/// <summary>
		/// Performs a find (feature search) operation on the on a MapFunctionality based on FindParameters and outputs a array of DataTable objects.  Depending on the DataSource/AGS Resource type, the functionality could use a SQL LIKE operator or a 'Contains' operator
        /// </summary>
        /// <param name="mapFunctionalityName">
        /// MapFunctionality name on which to perfrom find. This should not be confused with how the AGS Resources are named, this is the name given to the MapFunctionality created from the ADF Manager. A common value is MapFunctionality0.
        /// </param>
        /// <param name="findParameters">FindParameters object which specifies various find parameters like Layers And Fields Option, FindString, MaximumResultSize, etc.</param>
		/// <returns>
		/// <para>This method returns an array of find results in the form of the DataTable objects. Each DataTable object in the array corresponds to one Layer For which a find was performed</para>
		/// <para>Geometries for each matching row is either in ADF format or in the format for the particular DataSource/AGS server resource depending on the setting of findPropeties.ReturnADFGeometries. The geometry column for each row is identified in the Extended Properties of the DataTable as "Geometry Column Name" and the SpatialReference of the geometry is identified with property "SpatialReference"</para>
		/// <para>Hidden fields are included in the result DataTable, and can be identified by extended property "Visible". If this property exists, and its value is "false", the field is hidden. All fields will show in the table if the columns are exceeded on the View Resource Table.</para>
		/// </returns>
		public DataTable[] Find(string mapFunctionalityName, FindParameters findParameters)
		{
			MapView mapView = GetMapView(mapFunctionalityName);
			if (mapView == null)
			{
				return null;
			}

			// Get Layers using given find properties. 
			ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection layers;
			System.Collections.IDictionary layersAndFields = findParameters.LayersAndFields;
			// A null or empty dictionary means every nested non-group layer with no field list. An
			// empty dictionary passed in by the caller is filled in place, so
			// findParameters.LayersAndFields comes back holding those layer IDs.
			if ((layersAndFields == null) || (layersAndFields.Count == 0))
			{
				if (layersAndFields == null)
					layersAndFields = new System.Collections.Hashtable();
				layers = mapView.Layers.GetAllNestedNonGroupLayers();
				for (int i = 0; i < layers.Count; i++)
				{
					layersAndFields.Add(layers[i].ID, null);
				}
			}
			List<DataTable> ResultTables = new List<DataTable>();
			System.Collections.IDictionaryEnumerator dictEnum = layersAndFields.GetEnumerator();
			while (dictEnum.MoveNext())
			{
				string key = dictEnum.Key.ToString();
				string[] subFields = (string[])(dictEnum.Value);
				// A null field list means every string field of the layer. A layer with no string
				// field, or one that is not a feature layer, is skipped and adds no table.
				if (subFields == null)
				{
					subFields = GetSearchFields(mapFunctionalityName, key);
					if (subFields.Length == 0)
						continue;
				}
				// this dataset can be any provider type depending on the dataset on which find filter is run.
				FeatureLayer FLay = mapView.Layers[key] as FeatureLayer;
				if (FLay == null)
					continue;

				// The layer is searched for every option except VisibleLayers, which also requires
				// the layer to be visible. Identify further requires visibility at the current
				// scale.
				if ((findParameters.FindOption == FindOption.VisibleLayers && FLay.Visible) || findParameters.FindOption != FindOption.VisibleLayers)
				{
					// Quotes wrapping the search text are peeled off in pairs, and a trailing
					// quote goes only when a leading one was just removed. For example, "''oak''"
					// gives "oak", "'oak" gives "oak", and "oak'" stays as it is, so its quote is
					// escaped below.
					string TempStr = findParameters.FindString.Trim();
					while (TempStr.StartsWith("'"))
					{
						TempStr = TempStr.Substring(1);
						if (TempStr.EndsWith("'"))
							TempStr = TempStr.Substring(0, TempStr.Length - 1);
					}

					// Convert & to &amp;
					TempStr = TempStr.Replace("&", "&amp;");

					// Convert ' to '' -- need two sets of tick marks for IMS
					TempStr = TempStr.Replace("'", "&apos;&apos;");

                    // Every search field is ORed into one clause. For example, fields NAME and
                    // CITY with text "oak" give "UPPER(NAME) LIKE UPPER('%oak%') OR UPPER(CITY)
                    // LIKE UPPER('%oak%')".
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

                    int subfieldsCount;
                    for (subfieldsCount = 0; subfieldsCount < subFields.Length; subfieldsCount++)
                    {
                        if (findParameters.UseSqlContains)
						{
                            stringBuilder.Append(string.Format("UPPER({0}) LIKE UPPER('%{1}%')", subFields[subfieldsCount], TempStr));
						}
						else
						{
                            stringBuilder.Append(string.Format("UPPER({0}) LIKE UPPER('%{1}%')", subFields[subfieldsCount], TempStr));
						}
						if (subfieldsCount != subFields.Length - 1)
                            stringBuilder.Append(" OR ");
					}
					Filter Filt = new Filter(stringBuilder.ToString());
					// Note: ADF does not support reprojecting geometries coming from IMS, so get them in IMS's datum
					QueryParameters QP = new QueryParameters(Filt);
					QP.ReturnGeometries = findParameters.ReturnADFGeometries;
					QP.FeatureLimit = findParameters.MaxRecords;

					// Query the dataset
					FeatureTable FT = FLay.Query(QP);
					if (FT != null)
					{
						if (findParameters.ReturnADFGeometries)
						{
							Converter.AddAdfGeometries(FT);
						}

						// Hide the shape column
						if (FT.Columns["#SHAPE#"] != null)
							FT.Columns["#SHAPE#"].ExtendedProperties.Add("ADF Visibility", "false");

						// Each result table records the dictionary key it came from, so callers
						// can match tables to layers. Skipped layers add no table, so positions in
						// the array do not line up with the dictionary.
						FT.ExtendedProperties.Add("ADF Layer ID", key);
						ResultTables.Add(FT);
					}
				}
			}
			return ResultTables.ToArray();
		}

		/// <summary>
		/// Performs a geometry query on the specified layers of the map resource. 
		/// </summary>
		/// <param name="mapFunctionalityName"></param>
		/// <param name="geometry">Geometry to be used to spatially query the layers</param>
		/// <param name="tolerance">Tolerance in pixels around the point</param>
		/// <param name="option">Whether or not to include all layers or just the top layer</param>
		/// <param name="layers">Array of layer names to query</param>
		/// <returns>Array of DataTable objects which contain query results, one DataTable object per layer.</returns>
		public DataTable[] Identify(string mapFunctionalityName,
			ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry, int tolerance,
			IdentifyOption option, string[] layers)
		{
			MapView mapView = GetMapView(mapFunctionalityName);
			if (mapView == null)
			{
				return null;
			}
			// A null functionality name gives a MapView above but no MapFunctionality here, so
			// Identify returns null for it.
			MapFunctionality mapFunctionality = GetMapFunctionality(mapFunctionalityName);
			if (mapFunctionality == null)
			{
				return null;
			}

			// Get parameters
			int width;
			int height;

			mapFunctionality.GetMapDimensions(out width, out height);
			// A value of -1 from GetMapDimensions means no size is known yet, so the configured
			// image size is used instead.
			if (height == -1)
				height = mapFunctionality.DisplaySettings.ImageDescriptor.Height;
			// Get width
			if (width == -1)
				width = mapFunctionality.DisplaySettings.ImageDescriptor.Width;

			// Get map extent
			AdfEnvelope IMSMapExtent = null;
			// The extent comes first from the map functionality and then from the MapView. With
			// neither available, no buffer can be sized and the method returns null.
			Envelope MapEnvelope = mapFunctionality.GetMapExtent();
			if (MapEnvelope != null)
				IMSMapExtent = Converter.ToIMSGeometry(MapEnvelope) as AdfEnvelope;
			if (IMSMapExtent == null)
				IMSMapExtent = mapView.Extent;
			if (IMSMapExtent == null)
				return null;

			LayerCollection LayerCol;
			// get all the layers if specific layers are not requested
			if (layers == null)
			{
				LayerCol = mapView.Layers.GetAllNestedNonGroupLayers();
				layers = new string[LayerCol.Count];
				for (int i = 0; i < LayerCol.Count; i++)
					layers[i] = LayerCol[i].ID;
			}
			double ResFactor;
			double BufferDist;

			// Create buffer in the map extent to include layers that would have been identified even if
			// the point geometry is slightly outside of the layers data
			if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Point)
			{
				// ResFactor is screen pixels per map unit, and BufferDist turns the pixel
				// tolerance into map units. For example, 800 pixels over a 4000-unit extent gives
				// 0.2, so a tolerance of 5 becomes 25 units, and the point becomes a 50-by-50
				// envelope.
				ResFactor = width / IMSMapExtent.Width;
				BufferDist = tolerance / ResFactor;

				ESRI.ArcGIS.ADF.Web.Geometry.Point agsPoint = geometry as ESRI.ArcGIS.ADF.Web.Geometry.Point;
				// The point is swapped for an envelope, which takes the map extent's spatial
				// reference so the IMS conversion below places it correctly.
				geometry = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope(agsPoint.X - BufferDist, agsPoint.Y - BufferDist, agsPoint.X + BufferDist, agsPoint.Y + BufferDist);
				if (IMSMapExtent != null && IMSMapExtent.SpatialReference != null)
					geometry.SpatialReference = Converter.ToADFSpatialReference(IMSMapExtent.SpatialReference);
			}
			else
			{
				// Currently we are just going to support a point as input to an identify... this would
				// still work for a geometry if the tolerance was set at zero but its not likely to be usefull. 
				// There might be more reasons to use an envelope and intersects query, and if this is 
				// ever required, then the sematnics of what calling identify with different geometry 
				// means need to be refined.
				throw new System.NotSupportedException(ResourceUtility.GetResourceString("QueryFunctionalityExceptionArcIMSOnlySupportPointsInIdentifyMethod"));
			}

			List<DataTable> IdentifyResults = new List<DataTable>();
			int i1;
			for (i1 = 0; i1 < layers.Length; i1++)
			{
				// this dataset can be any provider type depending on the dataset on which find filter is run.
				FeatureLayer FLay = mapView.Layers[layers[i1].ToString()] as FeatureLayer;
				// since it is an identify operation ignore all non spatial layers
				if (FLay == null)
					continue;

				// skip layers that are not visible when only visible layers are requested
				if ((option == IdentifyOption.VisibleLayers && FLay.Visible && FLay.IsVisibleAtScale) || option != IdentifyOption.VisibleLayers)
				{
					// get the feature dataset
					Filter Filt = new Filter(Converter.ToIMSGeometry(geometry));
					// Note ADF does not support reprojecting geometry from IMS (output DS is IMS)
					// so we get ADF data in the IMS datum
					QueryParameters QP = new QueryParameters(Filt);
					// Geometries are always requested here, unlike Find, because every table gets
					// ADF geometries added below.
					QP.ReturnGeometries = true;
					QP.OutputSpatialReference = mapView.SpatialReference;
					// Query Results
					FeatureTable FT = FLay.Query(QP);
					if (FT != null)
					{
						Converter.AddAdfGeometries(FT);

						// Hide the shape column
						if (FT.Columns["#SHAPE#"] != null)
							FT.Columns["#SHAPE#"].ExtendedProperties.Add("ADF Visibility", "false");

						FT.ExtendedProperties.Add("ADF Layer ID", layers[i1]);
						IdentifyResults.Add(FT);
					}
				}
				// TopMostLayer stops after the first feature layer in the list, even if that layer
				// was skipped for visibility or returned no table. Non-feature entries do not
				// count, because they continue before reaching here.
				if (option == IdentifyOption.TopMostLayer && i1 >= 0)
					break;
			}
			// reverse the results so that bottom most layer comes first
			IdentifyResults.Reverse();
			return IdentifyResults.ToArray();
		}
		/// <summary>
		/// Performs a Non Spatial Attribute based find operation based on QueryFilter parameters and outputs a DataTable of results.  Depending on the DataSource/AGS Resource type, the functionality could use a SQL LIKE operator or a 'Contains' operator.
        /// </summary>
        /// <param name="mapFunctionalityName">MapFunctionality name on which to perfrom find. This should not be confused with how the AGS Resources are named, this is the name given to the MapFunctionality created from the ADF Manager. A common value is MapFunctionality0</param> 
        /// <param name="layerID">Name of layer/table on which non spatial find operation is to be performed.</param>
        /// <param name="queryFilter">QueryFilter object which contains non spatial find properties like where clause, maximum records, etc. Callers can also use subclass SpatialFilter objects which have additional spatial filtering capabilities.</param> 
		/// <returns>
		/// <para>This method returns DataTable of find results. If the DataTable is a class of type ESRI.ArcGIS.ADF.DataTable an attribute is set for all hidden fields. There is no consistent method provided by ADF for hidden fields in a datatable</para>
		/// <para>Geometries for each matching row is either in ADF format or in the format for the particular DataSource/AGS server resource depending on the setting of findPropeties.ReturnADFGeometries. The geometry column for each row is identified in the Extended Properties of the DataTable as "Geometry Column Name" and the SpatialReference of the geometry is identified with property "SpatialReference"</para>
		/// <para>Hidden fields are included in the result DataTable, and can be identified by extended property "Visible". If this property exists, and its value is "false", the field is hidden. All fields will show in the table if the columns are exceeded on the View Resource Table.</para>
		/// </returns>
		public DataTable Query(string mapFunctionalityName, string layerID, QueryFilter queryFilter)
		{
			MapView map = GetMapView(mapFunctionalityName);
			if (map == null)
			{
				return null;
			}

			// this dataset can be any provider type depending on the dataset on which find filter is run.
			FeatureLayer FLay = map.Layers[layerID.ToString()] as FeatureLayer;
			if (FLay == null)
				return null;

			// SubFields from the filter limit which columns come back.
			Filter Filt = new Filter(queryFilter.WhereClause);
			Filt.SubFields = queryFilter.SubFields;
			QueryParameters QP = new QueryParameters(Filt);
			QP.ReturnGeometries = queryFilter.ReturnADFGeometries;

			QP.ReturnGlobalEnvelope = true;	

			QP.FeatureLimit = queryFilter.MaxRecords;

			// Set output spatial reference
			if (queryFilter.OutputSpatialReference != null)
				QP.OutputSpatialReference = Converter.ToIMSSpatialReference(queryFilter.OutputSpatialReference);
			else
				QP.OutputSpatialReference = map.SpatialReference; // use the dataset's spaital reference

			// Only a SpatialFilter restricts by geometry. A plain QueryFilter uses the map's full
			// extent, so only the where clause limits the results.
			if (queryFilter is SpatialFilter)
			{
				SpatialFilter SF = queryFilter as SpatialFilter;
				Filt.Geometry = Converter.ToIMSGeometry(SF.Geometry);
			}
			else
			{
				// Spatial filter is not used... the query is based purely on a non-spatial attribute query
				// set the geometry to be the entire map so that all features in the map are returned
				Filt.Geometry = map.FullExtent;
			}
			// Query the dataset
			FeatureTable FT = FLay.Query(QP);
			// The shape column is hidden only when ADF geometries were requested. Otherwise the
			// table is returned as the layer produced it.
			if (FT != null && queryFilter.ReturnADFGeometries)
			{
				Converter.AddAdfGeometries(FT);
				// Hide the shape column
				if (FT.Columns["#SHAPE#"] != null)
					FT.Columns["#SHAPE#"].ExtendedProperties.Add("ADF Visibility", "false");
			}
			return FT;
		}
		/// <summary>
		/// Get the layers on which query operation can be executed. The query operation can be find or identify.
		/// </summary>
		/// <param name="mapFunctionalityName"></param>
		/// <param name="layerIDs">Output: Identifier of the layers on which query operation can be executed</param>
		/// <param name="layerNames">Output: Names of the layers on which query operation can be executed</param>
		public void GetQueryableLayers(string mapFunctionalityName, 
			out string[] layerIDs, out string[] layerNames)
		{
			layerIDs = null;
			layerNames = null;
			MapView map = GetMapView(mapFunctionalityName);
			if (map == null)
			{
				return;
			}

            // The first pass counts feature layers so both output arrays are sized exactly. The
            // second pass fills them in the same order.
            int NumFeatureLayers = 0;
            // This walks map.Layers directly, not GetAllNestedNonGroupLayers as Find and Identify
            // do.
            int MaxPropertyIteration = map.Layers.Count;
            int PropertyIteration;
            for (PropertyIteration = 0; PropertyIteration < MaxPropertyIteration; PropertyIteration++)
            {
                if (map.Layers[PropertyIteration] is FeatureLayer)
                    NumFeatureLayers++;
            }

            layerIDs = new string[NumFeatureLayers];
            layerNames = new string[NumFeatureLayers];

            int FLIndex = 0; 
            for (int FLIndex1 = 0; FLIndex1 < map.Layers.Count; FLIndex1++)
            {
                if (map.Layers[FLIndex1] is FeatureLayer)
                {
                    layerIDs[FLIndex] = map.Layers[FLIndex1].ID;
                    layerNames[FLIndex] = map.Layers[FLIndex1].Name;
                    FLIndex++;
                }
            }
		}

        /// <summary>
        ///  Get the spatial layers on which query operation can be executed. The query operation can be find or identify.
        /// </summary>
        /// <param name="mapFunctionalityName">MapFunctionality name on which to perfrom find. This should not be confused with how the AGS Resources are named, this is the name given to the MapFunctionality created from the ADF Manager. A common value is MapFunctionality0</param>
        /// <param name="layerIDs">(Output) Identifier of the layers in the map which are queryable</param>
        /// <param name="layerNames">(Output) Names of the layers in the map which are queryable</param>
        /// <param name="featureType">FeatureType - ADF.Web.FeatureType specifying the type of layers (such as Point, Line, etc) to look for</param>
        public void GetQueryableLayers(string mapFunctionalityName,
            out string[] layerIDs, out string[] layerNames, ADFFeatureType featureType)
        {
            layerIDs = null;
            layerNames = null;
            MapView map = GetMapView(mapFunctionalityName);
            if (map == null)
            {
                return;
            }

            int NumFeatureLayers = 0;
            int MaxPropertyIteration = map.Layers.Count;
            int PropertyIteration;
            for (PropertyIteration = 0; PropertyIteration < MaxPropertyIteration; PropertyIteration++)
            {
                // ToADFFeatureType throws for any IMS type other than point, line or polygon. A
                // single feature layer of such a type makes the whole call throw, even when a
                // different type is requested.
                if ((map.Layers[PropertyIteration] is FeatureLayer) && (ToADFFeatureType(((FeatureLayer)map.Layers[PropertyIteration]).Type) == featureType))
                    NumFeatureLayers++;
            }

            layerIDs = new string[NumFeatureLayers];
            layerNames = new string[NumFeatureLayers];

            int FLIndex = 0;
            for (int FLIndex1 = 0; FLIndex1 < map.Layers.Count; FLIndex1++)
            {
                FeatureLayer fl = map.Layers[FLIndex1] as FeatureLayer;
                if (fl != null && ToADFFeatureType(((FeatureLayer)map.Layers[FLIndex1]).Type) == featureType)
                {
                    layerIDs[FLIndex] = map.Layers[FLIndex1].ID;
                    layerNames[FLIndex] = map.Layers[FLIndex1].Name;
                    FLIndex++;
                }
            }
        }
		
		/// <summary>
		/// Returns a list of field names for a specified queryable layer
		/// </summary>
		/// <param name="mapFunctionalityName"></param>
		/// <param name="layerID">Identifier of the layer for which fields are required. This layer's identifier should be one of the layers returned by GetQueryableLayers method</param>
		/// <returns>String array of field names for the queryable layer identified by LayerID</returns>
		public string[] GetFields(string mapFunctionalityName, string layerID)
		{
			MapView map = GetMapView(mapFunctionalityName);
			if (map == null)
			{
				return null;
			}


			// this dataset can be any provider type depending on the dataset on which find filter is run.
			FeatureLayer FLay = map.Layers[layerID.ToString()] as FeatureLayer;
			if (FLay == null)
				return null;

			if (FLay.Dataset == null)
				return null;

			if (FLay.Dataset.Fields == null)
				return null;
			// A layer that is missing, not a feature layer, or without dataset fields gives null,
			// not an empty array.
			string[] Columns = new string[FLay.Dataset.Fields.Count];
			for (int i = 0; i < FLay.Dataset.Fields.Count; i++)
				Columns[i] = FLay.Dataset.Fields[i].ColumnName;
			return Columns;
		}
		/// <summary>
		/// Same as GetFields(mapFunctionalityName, layerID). However, it also returns the .Net data types of the output array. 
		/// </summary>
		/// <param name="mapFunctionalityName"></param>
		/// <param name="layerID">Identifier of the layer for which fields are required. This layer's identifier should be one of the layers returned by GetQueryableLayers method</param>
		/// <param name="fieldTypes">Output: .Net data types of the output string array</param>
		/// <returns>String array of field names for the queryable layer identified by LayerID</returns>
		public string[] GetFields(string mapFunctionalityName, string layerID, out Type[] fieldTypes)
		{
			fieldTypes = null;
			MapView map = GetMapView(mapFunctionalityName);
			if (map == null)
			{
				return null;
			}

			// this dataset can be any provider type depending on the dataset on which find filter is run.
			FeatureLayer FLay = map.Layers[layerID.ToString()] as FeatureLayer;
			if (FLay == null)
				return null;

			if (FLay.Dataset == null)
				return null;

			if (FLay.Dataset.Fields == null)
				return null;

			int numColumns = FLay.Dataset.Fields.Count;

			string[] Columns = new string[numColumns];
			fieldTypes = new Type[numColumns];
			for (int iCol = 0; iCol < numColumns; iCol++)
			{
				Columns[iCol] = FLay.Dataset.Fields[iCol].ColumnName;
				// IMS geometry columns, including subclasses, are reported as the ADF Geometry
				// type so callers see a single geometry type. Every other column keeps its dataset
				// type.
				if (FLay.Dataset.Fields[iCol].DataType == typeof(ESRI.ArcGIS.ADF.IMS.Geometry.Geometry) ||
					 FLay.Dataset.Fields[iCol].DataType.IsSubclassOf(typeof(ESRI.ArcGIS.ADF.IMS.Geometry.Geometry)))
				{
					fieldTypes[iCol] = typeof(ESRI.ArcGIS.ADF.Web.Geometry.Geometry);
				}
				else
				{
					fieldTypes[iCol] = FLay.Dataset.Fields[iCol].DataType;
				}
			}

			return Columns;
		}

		#endregion
		#region IGISFunctionality Members
		/// <summary>
		/// Get or set the web control whose state is being persisted.
		/// </summary>
		public System.Web.UI.WebControls.WebControl WebControl
		{
			get
			{
				return _webControl;
			}
			set	
			{ 
				_webControl = value; 
			}
		}

		/// <summary>
		/// Name of this functionality.
		/// </summary>
		public string Name 
		{
			get 
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		
 		/// <summary>
		/// Resource this functionality belongs to.
 		/// </summary>
		public IGISResource Resource 
		{
			get 
			{
				return resource;
			}
			set 
			{
				resource =value;
			}
		}
		/// <summary>
		/// Did intialization complete successfully.
		/// </summary>
		public bool Initialized 
		{
			get 
			{
				return _initialized;
			}
		}
		/// <summary>
		/// Does nothing; state is persisted by the web control.
		/// </summary>
		public void LoadState()
		{
		}
		/// <summary>
		/// Initialize 
		/// </summary>
		public void Initialize()
		{
			// The flag is only set here and cleared in Dispose. Nothing else is prepared.
			_initialized = true;
		}
		/// <summary>
		/// Does nothing; state is persisted by the web control.
		/// </summary>
		public void SaveState()
		{
		}
		/// <summary>
		/// Frees all resources held by object.  Generally should not be called by user code since it is handled by Manager Class.
		/// </summary>
		public void Dispose()
		{
			_initialized = false;
		}
		/// <summary>
		/// Return true/false reflecting whether the functionality supports specified operation.
		/// </summary>
		/// <param name="operation"></param>
		/// <returns></returns>
		public bool Supports(string operation)
		{
            // Every operation name is reported as supported.
            return true;
		}
		#endregion
		/// <summary>
		/// XmlSchema associated with serialization of this class
		/// </summary>
		public XmlSchema GetSchema()
		{
			return null;
		}
		/// <summary>
		/// Reads this class from Xml
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			// GetAttribute gives null when WriteXml left the Name attribute out.
			Name = reader.GetAttribute("Name");
			if (!reader.IsEmptyElement)
			{
				// This moves to the first child. Only a child named "Resource" is read, and always
				// as a MapResource, whatever the resource type was when it was written.
				reader.Read();
				// Map resource name is serialized from MapResource 
				if (reader.Name == "Resource")
				{
					Resource = new MapResource();
					((MapResource)Resource).ReadXml(reader);
				}
			}
			// This moves past the element, or past the current node after reading the resource, so
			// the caller's reader continues after this functionality.
			reader.Read();
		}
		/// <summary>
		/// Writes this class to XmlSchema
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			if (Name != null)
				writer.WriteAttributeString("Name", Name);
			// A resource that is not IXmlSerializable is left out, and ReadXml then leaves
			// Resource unset.
			IXmlSerializable serializable = Resource as IXmlSerializable;
			if (serializable != null)
			{
				writer.WriteStartElement("Resource");
				serializable.WriteXml(writer);
				writer.WriteEndElement();
			}
		}
	}
}
