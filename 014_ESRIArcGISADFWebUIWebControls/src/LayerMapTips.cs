/*
 * Keeps the map tip settings for one layer and writes them to and reads them from JSON. Refresh
 * queries that layer's features inside the current map extent and stores them as a client-rendered
 * feature graphics layer in one in-memory graphics resource that all instances share. The table
 * from the previous Refresh is removed first. When the tips or the layer are hidden, Refresh stops
 * there and only redraws the graphics resource. getGraphicsResource finds or creates the shared
 * resource, and getGraphicsLayerName gives the table key. Query and coded-value functionalities
 * are created for each call and disposed, and the source resource is disposed only when Refresh
 * itself initialized it.
 */
using System;
using System.Data;


using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;

using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Defaults: tips are shown, are tied to layer visibility, show coded values as descriptions,
	/// and allow at most 50 features per query.
	/// </summary>
	[Serializable]
	internal class LayerMapTips : IJsonSerializable
	{
		private bool visible = true;
		private bool showOnlyWhenLayerIsVisible = true;

		private bool showCodedValuesAsDescriptions = true;

		private int featureLimit = 50;

		/// <summary>
		/// Every instance adds its own table to this one shared graphics resource.
		/// </summary>
		const string outputGraphicsResourceName = "ESRI ADF Layer Map Tips";

		private string whereClause = null;

		private LayerFormat layerFormat;

		private string uniqueID;

		internal string UniqueID
		{
			get { return uniqueID; }
			set { uniqueID = value; }
		}

		/// <summary>
		/// Given to the graphics dataset when getGraphicsResource creates the resource.
		/// </summary>
		internal static string DataSetName
		{
			get 
			{
				return "MapTips";
			}
		}

		public LayerFormat LayerFormat
		{
			get { return layerFormat; }
			set { layerFormat = value; }
		}

		public string WhereClause
		{
			get { return whereClause; }
			set { whereClause = value; }
		}

		public bool Visible
		{
			get {return visible;}
			set {visible = value;}	
		}

		public bool RespectLayerVisibility
		{
			get {return showOnlyWhenLayerIsVisible;}
			set {showOnlyWhenLayerIsVisible = value;}	
		}

		public int FeatureLimit
		{
			get {return featureLimit;}
			set {featureLimit = value;}	
		}

		public bool ShowCodedValuesAsDescriptions
		{
			get {return showCodedValuesAsDescriptions;}
			set {showCodedValuesAsDescriptions = value;}	
		}

		/// <summary>
		/// Writes the five scalar settings, then layerFormat with the LayerFormat's own JSON
		/// appended as is; LayerFormat must be set first, because its ToJson is called without a
		/// null check.
		/// </summary>
		public string ToJson()
		{
			Display.JsonSerializer s = new Display.JsonSerializer(true);
			s.StartObject();
			s.WriteProperty("whereClause", WhereClause);
			s.AddSeparator();
			s.WriteProperty("visible", Visible);
			s.AddSeparator();
			s.WriteProperty("respectLayerVisibility", RespectLayerVisibility);
			s.AddSeparator();
			s.WriteProperty("featureLimit", FeatureLimit);
			s.AddSeparator();
			s.WriteProperty("showCodedValuesAsDescriptions", ShowCodedValuesAsDescriptions);
			s.AddSeparator();
			s.StartProperty("layerFormat");
			s.Append(this.LayerFormat.ToJson());
			// layerFormat is the last property, so the object is closed here without a separator.
			s.EndObject();

			return s.ToString();
		}

		/// <summary>
		/// Only keys that are present change a setting, and absent keys keep their current values.
		/// A null dictionary changes nothing. Convert turns a numeric featureLimit such as 50 or
		/// 50.0 into the int 50.
		/// </summary>
		public void FromJson(System.Collections.Generic.IDictionary<string, object> deserializedJson)
		{
			if(deserializedJson == null) return;

			if(deserializedJson.ContainsKey("whereClause"))
			{
				// A value that is not a string gives null here instead of throwing.
				this.WhereClause = deserializedJson[ "whereClause"] as string;
			}
			if(deserializedJson.ContainsKey("visible"))
			{
				this.Visible = Convert.ToBoolean(deserializedJson[ "visible"]);
			}
			if(deserializedJson.ContainsKey("respectLayerVisibility"))
			{
				this.RespectLayerVisibility = Convert.ToBoolean(deserializedJson[ "respectLayerVisibility"]);
			}
			if(deserializedJson.ContainsKey("showCodedValuesAsDescriptions"))
			{
				this.ShowCodedValuesAsDescriptions = Convert.ToBoolean(deserializedJson[ "showCodedValuesAsDescriptions"]);
			}
			if(deserializedJson.ContainsKey("featureLimit"))
			{
				this.FeatureLimit = Convert.ToInt32(deserializedJson[ "featureLimit"]);
			}
			if(deserializedJson.Keys.Contains("layerFormat"))
			{
				Dictionary<string,object> theLayerFormat = deserializedJson[ "layerFormat"] as Dictionary<string,object>;

				// A new LayerFormat replaces the old one rather than being merged into it.
				this.LayerFormat = new Web.UI.WebControls.LayerFormat();
				this.LayerFormat.FromJson( theLayerFormat );
				
			}

		}
		

		/// <summary>
		/// Returns without any change when the map, its resource manager, either name, an Envelope
		/// extent or the graphics dataset is missing.
		/// </summary>
		public void Refresh(Map map, string mapResourceName, string layerID, FeatureType featureType)
		{
			if(map == null || 
				map.MapResourceManagerInstance == null || string.IsNullOrEmpty(mapResourceName) || string.IsNullOrEmpty(layerID)) return;

			Envelope env = map.Extent as Envelope;
			if( env == null ) return;

			MapResource graphicsResource = getGraphicsResource(map);
			if(graphicsResource == null || graphicsResource.Graphics == null) return;

			GraphicsDataSet gds = graphicsResource.Graphics as GraphicsDataSet;

			if(gds == null) return;

			// The old table is removed before the visibility check, so hidden tips also clear
			// features drawn earlier.
			string graphicsLayerName = getGraphicsLayerName(mapResourceName, layerID);
			//Remove the feature layer if we already have one.
			if(gds.Tables.Contains(graphicsLayerName))
			{
				gds.Tables.Remove(graphicsLayerName);
			}

			// Hidden means Visible is false, or RespectLayerVisibility is true and the layer is
			// not visible. The graphics resource is still refreshed so that the removal shows on
			// the map.
			if(
				(RespectLayerVisibility && !isLayerVisible(map, mapResourceName, layerID))	|| 
				!Visible	)
			{
				map.RefreshResource(outputGraphicsResourceName);
				return;
			}

			SpatialFilter sf = null;

			ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality qf = null;

			ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr = null;

			GISResourceItem gri = map.MapResourceManagerInstance.ResourceItems.Find(mapResourceName);
			if(gri == null) return;

			// Only a resource that was initialized by this call is disposed later.
			bool itemWasInitialized = false;
			if(gri.Resource == null || !gri.Resource.Initialized)
			{
				gri.InitializeResource();
				itemWasInitialized = true;
			}



			DataTable dt = null;
			// Errors from creating or running the query are swallowed, so dt stays null and
			// Refresh returns after the cleanup below.
			try
			{
				mr = gri.Resource as IMapResource;
				if(mr != null &&
					mr.SupportsFunctionality(typeof(IQueryFunctionality))
					)
				{
					// A new GUID in "N" format gives each functionality a unique name.
					qf = mr.CreateFunctionality(typeof(IQueryFunctionality), Guid.NewGuid().ToString("N")) as IQueryFunctionality;
					qf.Initialize();
				}

				if(qf != null)
				{
						
					// The filter limits the query to the current extent, to FeatureLimit records
					// and to the fields LayerFormat lists for map tips. Results use the map's
					// spatial reference and come back as ADF geometries for the graphics layer
					// conversion.
					sf = new SpatialFilter();
					sf.Geometry = env;
					sf.MaxRecords = FeatureLimit;
					sf.OutputSpatialReference = map.SpatialReference;
					sf.SubFields = new StringCollection(LayerFormat.MapTipsFields.ToArray());
					sf.WhereClause = this.WhereClause;
					sf.ReturnADFGeometries = true;
					sf.SearchOrder = SearchOrder.Spatial;


					// Only a DataTable result is used; anything else leaves dt null.
					dt = qf.Query( null, layerID, sf ) as DataTable;

				}		

			}

			catch{}
			finally
			{
				if(qf!=null)qf.Dispose();

				// Disposes the resource only if initialized above and the coded value step will
				// not read gri.Resource again.
				if(itemWasInitialized && (dt == null || !this.ShowCodedValuesAsDescriptions)) mr.Dispose();
			}

			if(dt == null) return;

			// Naming the table with the graphics layer name lets the next Refresh find and remove
			// it.
			dt.TableName = graphicsLayerName;

			FeatureGraphicsLayer fgl = Converter.ToGraphicsLayer(dt) as FeatureGraphicsLayer;

			if(fgl == null)
			{
				// The finally block above kept the resource for the coded-value step, so this
				// early exit has to dispose it.
				if(itemWasInitialized && this.ShowCodedValuesAsDescriptions) mr.Dispose();
				return;
			}

			fgl.RenderOnClient = true;

			this.LayerFormat.Apply(fgl);
			foreach(DataRow dr in fgl.Rows)
			{
				dr[fgl.IsSelectedColumn] = true;
			}

			// now apply coded values
			if(this.ShowCodedValuesAsDescriptions)
			{
				ICodedValueFunctionality cvf = null;
				try
				{
					mr = gri.Resource as IMapResource;
					if(mr != null &&
						mr.SupportsFunctionality(typeof(ICodedValueFunctionality))
						)
					{
						cvf = mr.CreateFunctionality(typeof(ICodedValueFunctionality), Guid.NewGuid().ToString("N")) as ICodedValueFunctionality;
						cvf.Initialize();
					}
	
					if(cvf != null)
					{
						// layerID must parse as an integer here. For example, "3" works, but a
						// non-numeric ID throws; the empty catch swallows that, and the layer is
						// still added without descriptions.
						cvf.ApplyCodedValueInfo( fgl, int.Parse(layerID) );
					}

				}
				catch{}
				finally
				{
					if(cvf!=null)cvf.Dispose();
					if(itemWasInitialized) mr.Dispose();
				}

			}

			// The layer is added only after formatting and coded values are applied, and then the
			// graphics resource is redrawn.
			gds.Tables.Add(fgl);

			map.RefreshResource(outputGraphicsResourceName);
		}

		/// <summary>
		/// Starts as true. It becomes false when the resource item's display settings are hidden,
		/// when the map functionality reports the layer as hidden, or when the map scale is outside
		/// the layer's range. A missing item or functionality leaves it true. Example: with min
		/// 50000 and max 1000, a scale of 100000 or 500 hides the layer and 20000 shows it. A NaN
		/// bound sets no limit on that side.
		/// </summary>
		private bool isLayerVisible(Map MapInstance, string mapResourceName, string layerID)
		{
			bool visible = true;
			if(MapInstance != null && MapInstance.MapResourceManagerInstance != null)
			{
				
				MapResourceItem mri = MapInstance.MapResourceManagerInstance.ResourceItems.Find(mapResourceName);
				if(mri != null)
				{
					visible = mri.DisplaySettings.Visible;
				}
				
				if(visible)
				{
					IMapFunctionality mf = MapInstance.GetFunctionality(mapResourceName);
					if(mf != null && !mf.GetLayerVisibility (layerID) )
					{
						visible = false;
					}
					else if(mf != null && mf.Supports("GetVisibleScale"))
					{
						double minVisibleScale, maxVisibleScale;
							
						mf.GetVisibleScale( layerID, out minVisibleScale, out maxVisibleScale );
							
						double scale = MapInstance.Scale;
							
						if(!double.IsNaN( minVisibleScale ) && scale > minVisibleScale)
						{
							visible = false;
						}
						else if(!double.IsNaN( maxVisibleScale ) && scale < maxVisibleScale)
						{
							visible = false;
						}
					}
						
						
				}
			}
			return visible;
		}

		// creates dynamically configured MapResourceItem based on user's map
		MapResource getGraphicsResource(Map MapInstance)
		{
			if(Utility.IsDesignMode(MapInstance.Page)) return null;

			if(MapInstance == null || MapInstance.MapResourceManagerInstance == null) return null;


			MapResourceItem mri = MapInstance.MapResourceManagerInstance.ResourceItems.Find(outputGraphicsResourceName);
			if(mri == null)
			{

				//we have to create a new MapResources
				mri = new MapResourceItem();
			
				// The definition declares a shared in-memory graphics layer data source.
				mri.Definition = new GISResourceItemDefinition("<Definition DataSourceDefinition=\"In Memory\" DataSourceType=\"GraphicsLayer\" Identity=\"\" ResourceDefinition=\"\" DataSourceShared=\"True\"></Definition>");

				mri.Name = outputGraphicsResourceName;

				// The item is kept out of the table of contents, and its image matches the map's
				// width, height and image format.
				mri.DisplaySettings = new DisplaySettings();
				mri.DisplaySettings.Visible = true;
				mri.DisplaySettings.DisplayInTableOfContents = false;
			
				mri.DisplaySettings.ImageDescriptor = new ImageDescriptor(
					Converter.FromWebImageFormat(MapInstance.ImageFormat),
					(int)MapInstance.Width.Value,
					(int)MapInstance.Height.Value
					);

				MapInstance.MapResourceManagerInstance.ResourceItems.Insert(0, mri);
			

				mri.DisplaySettings.ImageDescriptor.TransparentBackground = true;
				mri.DisplaySettings.ImageDescriptor.TransparentColor = System.Drawing.Color.FromArgb(1, 1, 1);

				MapResource mr = mri.CreateResource() as MapResource;

				mr.Graphics.DataSetName = DataSetName;

				// The resource and its functionality are initialized here only when the manager or
				// the map has already finished that step, since this item was added afterwards.
				if(MapInstance.MapResourceManagerInstance.Initialized)
				{
					mri.InitializeResource();
				}


				if(MapInstance.InitializedFunctionalities)
				{
					MapInstance.InitializeFunctionality(mri);
				}

				return mr;
			}
			else 
			{
				mri.InitializeResource();
				return mri.Resource as MapResource;
			}
		}

		/// <summary>
		/// For example, resource "Streets" and layer "2" give "Streets_2". A non-empty UniqueID is
		/// used as is, so instances with the same UniqueID share one table.
		/// </summary>
		string getGraphicsLayerName(string mapResourceName, string layerID)
		{
			if(string.IsNullOrEmpty(uniqueID))
			{
				return mapResourceName + "_" + layerID;
			}
			else return uniqueID;
		}
		

		/// <summary>
		/// Returns the existing table, or a new FeatureGraphicsLayer of featureType that is not
		/// added to the dataset; LayerFormat is applied in both cases.
		/// </summary>
		FeatureGraphicsLayer getGraphicsLayer(Map MapInstance, string mapResourceName, string layerID, FeatureType featureType)
		{
			if(string.IsNullOrEmpty(mapResourceName) || string.IsNullOrEmpty(layerID)) return null;

			MapResource mr = getGraphicsResource(MapInstance);
			if(mr != null && mr.Graphics != null)
			{
				GraphicsDataSet gds = mr.Graphics as GraphicsDataSet;

				string graphicsLayerName = getGraphicsLayerName(mapResourceName, layerID);

				FeatureGraphicsLayer fgl = gds.Tables[graphicsLayerName] as FeatureGraphicsLayer;

				if(fgl == null)
				{
					fgl = new FeatureGraphicsLayer(graphicsLayerName, featureType, null);
				}

				LayerFormat.Apply(fgl);	
						
				return fgl;
			}
			
			return null;
		}
	}
}
