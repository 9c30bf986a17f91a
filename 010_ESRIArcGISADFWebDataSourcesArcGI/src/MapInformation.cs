/*
 * Holds a map data frame's name, default spatial reference, default and full extents, and default
 * rotation, serving both IMapInformation and IRotationInformation. Only TileCacheInfo can be
 * changed after construction. The rotation overload chains to the four-argument constructor and
 * then records the rotation.
 */
using System;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable]
	public class MapInformation : IMapInformation, IRotationInformation
	{
		#region constructor 
		public MapInformation(string dataframe, SpatialReference.SpatialReference defaultspatialreference, Geometry.Envelope defaultextent, Geometry.Envelope fullextent)
		{
			dataFrame = dataframe;
			defaultSpacialReference = defaultspatialreference;
			defaultExtent = defaultextent;
			fullExtent = fullextent;
		}

		public MapInformation(string dataframe, SpatialReference.SpatialReference defaultspatialreference, Geometry.Envelope defaultextent, Geometry.Envelope fullextent, double rotation)
			: this(dataframe, defaultspatialreference, defaultextent, fullextent)
		{
			this.rotation = rotation;
		}

		public MapInformation()
		{ }
		#endregion constructor 

		#region fields
		/// <summary>
		/// The parameterless constructor leaves DataFrame as an empty string and the other
		/// references null.
		/// </summary>
		private string dataFrame = string.Empty;
		private SpatialReference.SpatialReference defaultSpacialReference;
		private Envelope defaultExtent;
		private Envelope fullExtent;
		private TileCacheInfo tileCahceInfo;
		/// <summary>
		/// NaN means no rotation was given. The four-argument and parameterless constructors leave
		/// this value in place, so DefaultRotation returns NaN unless the five-argument constructor
		/// was used.
		/// </summary>
		private double rotation = double.NaN;
		#endregion fields		

		#region properties
		public TileCacheInfo TileCacheInfo
		{
			get { return tileCahceInfo; }
			set { tileCahceInfo = value; }
		}

		public string DataFrame 
		{
			get { return dataFrame; }
		}

		public SpatialReference.SpatialReference DefaultSpatialReference
		{
			get { return (SpatialReference.SpatialReference)defaultSpacialReference; }
		}

		public Envelope DefaultExtent
		{
			get { return (Envelope)defaultExtent; }
		}

		public Envelope FullExtent 
		{
			get { return (Envelope)fullExtent; }
		}

		public double DefaultRotation
		{
			get { return this.rotation; }
		}
		#endregion properties
 
	}
}
