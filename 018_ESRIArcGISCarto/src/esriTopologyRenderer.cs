namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Constants for types of topology renderings.
	/// </summary>
	[System.Runtime.InteropServices.Guid("D90D655F-F9CC-42B8-AFEA-334B73C0F1CA")]
	public enum esriTopologyRenderer
	{
		/// <summary>
		/// Recreate the Areas in Error as they existed during validation.
		/// </summary>
		esriTRAreaErrors = 0,

		/// <summary>
		/// Recreate the Lines in Error as they existed during validation.
		/// </summary>
		esriTRLineErrors = 1,

		/// <summary>
		/// Create rings around the points in Error as they existed during validation.
		/// </summary>
		esriTRPointErrors = 2,

		/// <summary>
		/// Create rings around any self-overlapping Areas in Error as they existed during validation.
		/// </summary>
		esriTRAreaExceptions = 3,

		/// <summary>
		/// Recreate any self-overlapping Lines in Error as they existed during validation.
		/// </summary>
		esriTRLineExceptions = 4,

		/// <summary>
		/// Create rings around any duplicate points in Error as they existed during validation.
		/// </summary>
		esriTRPointExceptions = 5,

		/// <summary>
		/// Recreate the Areas that have become dirty as they existed before any dirty area modifications were committed.
		/// </summary>
		esriTRDirtyAreas = 6,
	}

}
