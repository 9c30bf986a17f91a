/*
 * Geocodes addresses against the geocoder of the feature layer that a GeocodeResource exposes. It
 * turns ADF address values into IMS ones and returns the candidate rows as a DataTable.
 * GeocodeAddress and both public FindAddressCandidates overloads pass through one private method.
 * That method applies the minimum match score and optionally caps the candidate count. When
 * geometry is requested, it fills in missing spatial references, projects the shapes to
 * OutputSpatialReference and adds ADF geometries. Score and candidate settings are copied from the
 * resource at construction and round-trip through ReadXml and WriteXml together with the resource;
 * reverse geocoding throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using GeometryNS = ESRI.ArcGIS.ADF.Web.Geometry;
using IMSGeometryNS = ESRI.ArcGIS.ADF.IMS.Geometry;
using IMSMapViewNS = ESRI.ArcGIS.ADF.IMS.Carto;
using IMSFeatureLayerNS = ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using IMSGeocodeNS = ESRI.ArcGIS.ADF.IMS.Geocode;

using SpatialReferenceNS = ESRI.ArcGIS.ADF.Web.SpatialReference;
using GeocodeNS = ESRI.ArcGIS.ADF.Web.Geocode;
using System.Data;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
	[System.Serializable]
	public partial class GeocodeFunctionality : IGeocodeFunctionality, IGISFunctionality, IOutputSpatialReference, System.Xml.Serialization.IXmlSerializable
	{		
		/// <summary>
		/// Marked XmlIgnore, yet WriteXml and ReadXml still write and read the resource by hand
		/// inside a Resource element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		private IGISResource resource = null;

		/// <summary>
		/// NonSerialized keeps the control out of binary serialization; it is only set through the
		/// WebControl property.
		/// </summary>
		[System.NonSerialized]
		private System.Web.UI.WebControls.WebControl webControl = null;
		private bool initialized = false;

		#region "constructors"

		public GeocodeFunctionality(){}
		
		/// <summary>
		/// Copies the score and candidate settings from the resource once, so later changes on the
		/// resource do not reach this instance; a null resource throws when its properties are
		/// read.
		/// </summary>
		public GeocodeFunctionality(string name, GeocodeResource resource)
		{
			this.name = name;
			this.resource = resource;
			this.MinCandidateScore = resource.MinCandidateScore;
			this.MinMatchScore = resource.MinMatchScore;
			this.ShowAllCandidates = resource.ShowAllCandidates;
		}

		#endregion

		#region "IGISFunctionality implementation"

		public WebControl WebControl
		{
			get{return this.webControl;}
			set{this.webControl = value;}
		}

		string name = string.Empty;
		public string Name
		{
			get{ return name; }
			set{ name = value; }
		}

		public IGISResource Resource
		{
			get{return resource;}
			set{resource = value;}
		}

		public bool Initialized
		{
			get{return this.initialized;}
		}

		public void LoadState()
		{
		}

		/// <summary>
		/// Only sets the flag; nothing is contacted here, so Initialized says nothing about whether
		/// MapView or FeatureLayer are available.
		/// </summary>
		public void Initialize()
		{
			this.initialized = true;
		}

		public void SaveState()
		{
		}

		public void Dispose()
		{
			this.initialized = false;
		}
		/// <summary>
		/// Answers true for any operation name, including null.
		/// </summary>
		public bool Supports(string operation)
		{			
			return true;
		}

		#endregion

		/// <summary>
		/// Null when the resource is not a GeocodeResource, for example a MapResource read back by
		/// ReadXml; MapView then returns null as well.
		/// </summary>
		public GeocodeResource GeocodeResource
        {
			get
            {
				return this.resource as GeocodeResource;
			}
		}

		public IMSMapViewNS.MapView MapView
		{
			get {return GeocodeResource == null ? null : GeocodeResource.MapView;}
		}

		/// <summary>
		/// Unlike MapView, this does not check for a missing GeocodeResource, which is why callers
		/// test MapView first and rely on short-circuiting.
		/// </summary>
		public IMSFeatureLayerNS.FeatureLayer FeatureLayer
		{
			get {return GeocodeResource.FeatureLayer;}
		}

		private int minCandidateScore = 0;
		public int MinCandidateScore
		{
			get
			{
				return this.minCandidateScore;
			}
			set
			{
				minCandidateScore = value;
			}
		}

		private int minMatchScore = 0;
		public int MinMatchScore
		{
			get
			{
				return this.minMatchScore;
			}
			set
			{
				this.minMatchScore = value;
			}
		}

		private bool showAllCandidates = false;
		public bool ShowAllCandidates
		{
			get
			{
				return this.showAllCandidates;
			}
			set
			{
				showAllCandidates = value;
			}
		}

		/// <summary>
		/// Maps each geocoder input field to an ADF field, with Label becoming AliasName and ID
		/// becoming Name. Returns null rather than an empty list when the map view, layer, geocoder
		/// or input field collection is missing.
		/// </summary>
		public List<ESRI.ArcGIS.ADF.Web.Geocode.Field> GetAddressFields()
		{
			if (MapView == null || FeatureLayer == null || FeatureLayer.Geocoder == null)
				return null;

			IMSGeocodeNS.InputFieldCollection fields = FeatureLayer.Geocoder.InputFields;
			if (fields == null)
				return null;

			List<GeocodeNS.Field> addressfields = new List<GeocodeNS.Field>();
			for (int i = 0; i < fields.Count; i++)
			{
				IMSGeocodeNS.InputField addressField = fields[i];
				GeocodeNS.Field field = new GeocodeNS.Field();
				field.AliasName = addressField.Label;
				field.Name = addressField.ID;
				field.Description = addressField.Description;
				addressfields.Add(field);
			}

			return addressfields;
		}

		public DataTable FindAddressCandidates(List<GeocodeNS.AddressValue> address, bool includeOIDField, bool includeGeometryField)
		{
			return FindAddressCandidates(address, includeOIDField, includeGeometryField, null);
		}

		public DataTable FindAddressCandidates(List<GeocodeNS.AddressValue> address, bool includeOIDField, bool includeGeometryField, Dictionary<string, object> propMods)
		{
			return findAddressCandidates(address, includeOIDField, includeGeometryField, null, -1);
		}

		/// <summary>
		/// A null address list throws on Count; entries become IMS AddressValues in the same order.
		/// Returns null when no geocoder is reachable.
		/// </summary>
		private DataTable findAddressCandidates(List<GeocodeNS.AddressValue> address, bool includeOIDField, bool includeGeometryField, 
			Dictionary<string, object> propMods, int maxCandidates)
		{
			if (MapView == null || FeatureLayer == null || FeatureLayer.Geocoder == null)
				return null;

			IMSGeocodeNS.AddressValueCollection addressValues = new IMSGeocodeNS.AddressValueCollection();
			int i;
			IMSGeocodeNS.AddressValue addressValue;
			for (i = 0; i < address.Count; i++)
			{
				addressValue = new IMSGeocodeNS.AddressValue(address[i].FieldID, address[i].Value);
				addressValues.Add(addressValue);
			}

			// A negative MinMatchScore leaves the geocoder's own minimum in place; zero or more
			// overrides it, and that override is not put back after the call.
			if (this.MinMatchScore >= 0)
				FeatureLayer.Geocoder.MinScore = MinMatchScore;

			// Zero or less keeps the geocoder's current candidate limit; GeocodeAddress asks for
			// one. The geocoder is shared through the cached resource, so its limit is put back
			// after the call.
			int previousMaxCandidates = FeatureLayer.Geocoder.MaxCandidates;
			if (maxCandidates > 0)
				FeatureLayer.Geocoder.MaxCandidates = maxCandidates;

			IMSFeatureLayerNS.FeatureTable candidates;
			try
			{
				candidates = FeatureLayer.Geocoder.Geocode(addressValues);
			}
			finally
			{
				FeatureLayer.Geocoder.MaxCandidates = previousMaxCandidates;
			}

			if (candidates != null)
			{
				if (includeGeometryField)
				{
					// Without a #SHAPE# column the table is returned as the geocoder produced it.
					DataColumn col = candidates.Columns["#SHAPE#"];
					if (col != null)
					{
						IMSGeometryNS.GeometryCollection collection = new IMSGeometryNS.GeometryCollection();
						IMSGeometryNS.Geometry shape;
						foreach (DataRow row in candidates.Rows)
						{
							shape = row[col] as IMSGeometryNS.Geometry;
							// Shapes without a spatial reference are tagged with the map's, so
							// projection has a source system.
							if (shape.SpatialReference == null)
								shape.SpatialReference = MapView.SpatialReference;
							collection.Add(shape);
						}

						// All shapes are projected in one call, and the results are written back
						// by index. Without an output spatial reference they stay in the map's.
						if (this.outputSpatialReference != null)
							collection = ESRI.ArcGIS.ADF.IMS.Projection.Projection.Project(collection, 
							ESRI.ArcGIS.ADF.Web.DataSources.IMS.Converter.ToIMSSpatialReference(this.outputSpatialReference), MapView.MapService.Connection, MapView.MapService.Environment);

						// Relies on the projected collection keeping the count and order of the
						// input, e.g. the third row receives collection[2].
						int shapenum = 0;
						foreach (DataRow row in candidates.Rows)
						{
							row[col] = collection[shapenum];
							shapenum++;
						}

						// GeocodeAddress looks for an ADF Geometry column in the table after this
						// step.
						Converter.AddAdfGeometries(candidates);
					}
				}
			}
			return candidates;
		}

		public GeometryNS.Point GeocodeAddress(List<GeocodeNS.AddressValue> address)
		{
			return GeocodeAddress(address, null);
		}

		public GeometryNS.Point GeocodeAddress(List<GeocodeNS.AddressValue> address, System.Collections.Generic.Dictionary<string, object> propMods)
		{
			// Asks for one candidate with geometry, and the previous limit is restored afterwards.
			// Returns null when nothing matches, the column is absent, or the first row's geometry
			// is not a Point.
			DataTable candidates = findAddressCandidates(address, true, true, propMods, 1);
			if (candidates == null)
				return null;
			if (candidates.Rows == null)
				return null;
			if (candidates.Rows.Count < 1)
				return null;
			DataRow candidate = candidates.Rows[0];
			if (candidates.Columns["ADF Geometry"] == null)
				return null;
			GeometryNS.Point point = candidate["ADF Geometry"] as GeometryNS.Point;
			return point;
		}

		public List<GeocodeNS.AddressValue> ReverseGeocode(GeometryNS.Point location, bool bReturnIntersection)
		{
			return ReverseGeocode(location, bReturnIntersection, null);
		}

		/// <summary>
		/// The IMS geocoder matches addresses only; it has no reverse geocoding.
		/// </summary>
		public List<GeocodeNS.AddressValue> ReverseGeocode(GeometryNS.Point location, bool bReturnIntersection, Dictionary<string, object> propMods)
		{
			throw new NotSupportedException(ResourceUtility.GetResourceString("DatasourceExceptionMethodOrOperationIsNotImplemented"));
		}

		/// <summary>
		/// The settings this functionality matches candidates with.
		/// </summary>
		public Dictionary<string, object> GetLocatorProperties()
		{
			// Reports the local field values, which can differ from the geocoder's MinScore when
			// MinMatchScore is negative.
			Dictionary<string, object> properties = new Dictionary<string, object>();
			properties["MinCandidateScore"] = this.minCandidateScore;
			properties["MinMatchScore"] = this.minMatchScore;
			properties["ShowAllCandidates"] = this.showAllCandidates;
			return properties;
		}

		/// <summary>
		/// Joins the type and name of the resource with those of this functionality, e.g. resource
		/// type T named R and name G give "T:R," followed by this type and ":G"; a null Resource
		/// throws.
		/// </summary>
		private string key
		{
			get
			{
				string key1 = this.Resource.GetType().ToString() + ":" + this.Resource.Name;
				string key2 = this.GetType().ToString() + ":" + this.name;

				return key1 + "," + key2;
			}
		}
		
		public MapResource MapResource
		{
			get
			{
				return this.resource as MapResource;
			}
		}


		SpatialReferenceNS.SpatialReference outputSpatialReference;
		public SpatialReferenceNS.SpatialReference OutputSpatialReference
		{
			get { return outputSpatialReference; }
			set	{ outputSpatialReference = value; }
		}


		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			//Read the Name attribute
			this.Name = reader.GetAttribute("Name");
			// A missing attribute gives null, which Convert.ToInt32 and Convert.ToBoolean turn
			// into 0 and false.
			this.MinCandidateScore = Convert.ToInt32(reader.GetAttribute("MinCandidateScore"));
			this.MinMatchScore = Convert.ToInt32(reader.GetAttribute("MinMatchScore"));
			this.ShowAllCandidates = Convert.ToBoolean(reader.GetAttribute("ShowAllCandidates"));
			// For a non-empty element, the child is read as a MapResource only when it is named
			// Resource, whatever resource type was written.
			if (!reader.IsEmptyElement)
			{
				reader.Read();
				//read the resource associated with this functionality
				if (reader.Name == "Resource")
				{
					this.resource = new MapResource();
					((MapResource)this.resource).ReadXml(reader);			
				}
			}
			// Advances the reader once more after the attributes and any resource have been read.
			reader.Read();
		}

		public void WriteXml(XmlWriter writer)
		{
			if (this.Name != null)
				writer.WriteAttributeString("Name",this.Name);
			writer.WriteAttributeString("MinCandidateScore", this.MinCandidateScore.ToString());
			// MinMatchScore is omitted when negative, so reading it back yields 0.
			if (this.minMatchScore >= 0)
				writer.WriteAttributeString("MinMatchScore", this.MinMatchScore.ToString());
			writer.WriteAttributeString("ShowAllCandidates", this.ShowAllCandidates.ToString());

			// Only a resource implementing IXmlSerializable is written, nested in the Resource
			// element that ReadXml looks for.
			System.Xml.Serialization.IXmlSerializable resourceXml = this.Resource as System.Xml.Serialization.IXmlSerializable;
			if (resourceXml != null)
			{
				writer.WriteStartElement("Resource");
				resourceXml.WriteXml(writer);
				writer.WriteEndElement();
			}
		}

		#endregion
	}
}
