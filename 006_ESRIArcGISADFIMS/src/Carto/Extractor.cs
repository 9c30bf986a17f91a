using System;
using ESRI.ArcGIS.ADF.IMS.Axl;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
	/// <summary>
	/// Used to extract out various type of data from a service.
	/// </summary>
	[Serializable]
	public class Extractor
	{	
		private MapView mapView;

		#region Constructors

		/// <summary>
		/// Default Extractor constructor
		/// </summary>
		public Extractor()
		{
			
		}

		/// <summary>
		/// Extractor initializer
		/// </summary>
		public Extractor(MapView mapView)
		{
			// A null map view throws a NullReferenceException here; ArcMapServer services are
			// rejected before anything is stored.
			if (mapView.MapService.Type == ServiceType.ArcMapServer) 
			{
				string errorMsg = "Cannot extract from a service of type ArcMapServer.";
				throw new Exception (errorMsg);
			}
			this.mapView = mapView;
		}
		#endregion
		
		#region Public Methods 
		/// <summary>
		/// Extracts the specified themes if Extractable="True" in the WorkspaceInfo element
		/// of the ArcIMS Service Manager MSD configuration.
		/// </summary>
		public Uri Extract () 
		{
			// Null directories are passed on to the marshaler, which decides what they mean.
			return Extract (null, null, string.Empty);
		}

		/// <summary>
		/// Extracts the specified themes if Extractable="True" in the WorkspaceInfo element
		/// of the ArcIMS Service Manager MSD configuration.
		/// </summary>
		public Uri Extract(string physicalDirectory, string virtualDirectory)
		{
			return Extract (physicalDirectory, virtualDirectory, string.Empty);
		}

		/// <summary>
		/// Extracts the specified themes if Extractable="True" in the WorkspaceInfo element
		/// of the ArcIMS Service Manager MSD configuration
		/// </summary>
		public Uri Extract(string physicalDirectory, string virtualDirectory, string fileName)
		{
			// The extract uses the map view's current spatial reference and the environment of its
			// service.
			ExtractMarshaler extractMarshaler  = new ExtractMarshaler(this.mapView.MapService.Connection, this.mapView.SpatialReference, physicalDirectory, virtualDirectory, fileName, this.mapView.MapService.Environment);
			
			return extractMarshaler.Marshal(this.mapView);
		}
		#endregion
	}
}
