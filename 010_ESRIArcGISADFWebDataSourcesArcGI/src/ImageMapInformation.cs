using System;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	/// <summary>
	/// Map information for image services; unlike MapInformation it carries no rotation.
	/// </summary>
	[Serializable]
	public class ImageMapInformation : IMapInformation
	{
		#region constructor
		/// <summary>
		/// Constructs ImageMapInformation object
		/// </summary>
		/// <param name="dataFrame"></param>
		/// <param name="defaultSpatialReference"></param>
		/// <param name="defaultExtent"></param>
		/// <param name="fullExtent"></param>
		public ImageMapInformation(string dataFrame, SpatialReference.SpatialReference defaultSpatialReference, Envelope defaultExtent, Envelope fullExtent)
		{ 
			this.dataFrame = dataFrame;
			this.defaultSpatialReference = defaultSpatialReference;
			this.defaultExtent = defaultExtent;
			this.fullExtent = fullExtent; 
		}
		
		/// <summary>
		/// Leaves the data frame empty and the extents, spatial reference and tile cache null.
		/// </summary>
		public ImageMapInformation()
		{ }
		#endregion

		#region fields
		SpatialReference.SpatialReference defaultSpatialReference;
		Envelope defaultExtent;
		Envelope fullExtent;
		
		string dataFrame = string.Empty;
		/// <summary>
		/// Null until set; it is not given by either constructor.
		/// </summary>
		TileCacheInfo tileCacheInfo;
		#endregion

		#region properties

		/// <summary>
		/// Gets the dataframe of the ImageMapInformation
		/// </summary>
		public string DataFrame 
		{
			get { return dataFrame; }
		}

		/// <summary>
		/// Gets the defaultSpatialReference of the ImageMapInformation
		/// </summary>
		public SpatialReference.SpatialReference DefaultSpatialReference
		{
			get { return defaultSpatialReference; }
		}

		/// <summary>
		/// Gets the defaultExtent of the ImageMapInformation
		/// </summary>
		public Envelope DefaultExtent
		{
			get { return defaultExtent; }
		}

		/// <summary>
		/// Gets the fullExtent of the ImageMapInformation
		/// </summary>
		public Envelope FullExtent 
		{
			get { return fullExtent; }
		}

		/// <summary>
		/// Gets or sets the tileCacheInfo of the ImageMapInformation
		/// </summary>
		public TileCacheInfo TileCacheInfo 
		{
			get { return tileCacheInfo; }
			set { tileCacheInfo = value; }
		}
		#endregion properties
	}
}
