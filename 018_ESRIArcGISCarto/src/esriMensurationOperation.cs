/*
 * Declares an enum whose first eleven members take 0 to 10 by position, while
 * esriMensurationCentroid3D is set to 13, leaving 11 and 12 unassigned.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMensurationOperation enum

	[System.Runtime.InteropServices.Guid("6340AF9C-6173-48E4-B781-448B5585D8AA")]
	public enum esriMensurationOperation
	{
		esriMensurationPoint,
		esriMensurationDistanceAndAngle,
		esriMensurationAreaAndPerimeter,
		esriMensurationHeightFromBaseAndTop,
		esriMensurationHeightFromBaseAndTopShadow,
		esriMensurationHeightFromTopAndTopShadow,
		esriMensurationCentroid,
		esriMensurationPoint3D,
		esriMensurationDistanceAndAngle3D,
		esriMensurationAreaAndPerimeter3D,
		esriMensurationVolume,
		/// <summary>
		/// A member inserted among the implicit ones renumbers those after it, while this one keeps
		/// 13.
		/// </summary>
		esriMensurationCentroid3D = 13
	}

	#endregion
}
