/*
 * Selects versioned (0, the default) or non-versioned (1) multiuser editing.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("6e3d4047-1caa-43a6-8219-dce4dedfac2f")]
	public enum esriMultiuserEditSessionMode
	{
		esriMESMVersioned = 000000,
		esriMESMNonVersioned = 0x0001,
	}
}
