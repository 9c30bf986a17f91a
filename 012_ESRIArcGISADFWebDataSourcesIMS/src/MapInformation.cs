using System;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.IMS.Carto;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
	/// <summary>
	/// Map information.
	/// </summary>
    /// <exclude />
	[Serializable]
	public class MapInformation : IMapInformation
	{
		/// <summary>
		/// Starts as an empty string rather than null, so DataFrame never returns null when the
		/// parameterless constructor is used.
		/// </summary>
		private string dataFrame = string.Empty;
		private SpatialReference.SpatialReference defaultSpatialReference;
        private Web.Geometry.Envelope defaultExtent;
        private Web.Geometry.Envelope fullExtent;
         
		public MapInformation()
		{
		}

        /// <summary>
        /// References are kept as passed, so later changes to the envelopes show through this
        /// object; null arguments are accepted.
        /// </summary>
        public MapInformation(string dataFrame, SpatialReference.SpatialReference defaultSpatialReference, Web.Geometry.Envelope defaultExtent, Web.Geometry.Envelope fullExtent)
		{
			this.dataFrame = dataFrame;
			this.defaultSpatialReference = defaultSpatialReference;
			this.defaultExtent = defaultExtent;
			this.fullExtent = fullExtent;
		}

		#region public properties
		/// <summary>
		/// The name of the dataFrame for which this map is described.
		/// </summary>
		/// <value>The current data frame name as a String.</value>
		public string DataFrame
		{
			get {return this.dataFrame;}
		}

		/// <summary>
		/// The defalult spatial reference of this map.
		/// </summary>
		/// <value>The current spatial reference.</value>
		public SpatialReference.SpatialReference DefaultSpatialReference
		{
			get {return this.defaultSpatialReference;}
		}

		/// <summary>
		/// The default extent of this map.
		/// </summary>
		/// <value>The current extent.</value>
		public Web.Geometry.Envelope DefaultExtent
		{
			get {return this.defaultExtent;}
		}

		/// <summary>
		/// The full extent of this map.
		/// </summary>
		/// <value>The full extent.</value>
		public Web.Geometry.Envelope FullExtent
		{
			get {return this.fullExtent;}
		}

        /// <summary>
        /// Lets code in this assembly or in subclasses replace the extents after construction,
        /// since the public properties are read-only.
        /// </summary>
        internal protected void setFullExtent(Web.Geometry.Envelope fullExtent)
        {
            this.fullExtent = fullExtent;
        }

        internal protected void setDefaultExtent(Web.Geometry.Envelope defaultExtent)
        {
            this.defaultExtent = defaultExtent;
        }

		/// <summary>
		/// The tiled cache for this datasource
		/// </summary>
		public TileCacheInfo TileCacheInfo
		{
			get {return this.tileCacheInfo;}
			set {this.tileCacheInfo = value;}
		}
		/// <summary>
		/// Set only through the public property; neither constructor sets it, so it is null until
		/// assigned.
		/// </summary>
		private TileCacheInfo tileCacheInfo;
		#endregion public properties
	}
}
