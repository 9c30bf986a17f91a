/*
 * Names feature service edit session modes: none (0), non-versioned (1) and versioned (2).
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("66643d4e-8450-4edf-935d-51360f93cf7c")]
	public enum esriFeatureServiceEditSessionMode
	{
		esriFSESNone = 000000,
		esriFSESNonVersioned = 0x0001,
		esriFSESVersioned = 0x0002,
	}
}
