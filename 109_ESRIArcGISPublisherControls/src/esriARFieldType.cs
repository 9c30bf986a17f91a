/*
 * Field data types numbered 0 (SmallInteger) to 9 (Raster). The numbers cross the COM boundary, so
 * the member order must stay as declared.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("3A1755F9-2FF1-4413-8D97-0EF139D192C1")]
	public enum esriARFieldType
	{
		esriARFieldTypeSmallInteger,
		esriARFieldTypeInteger,
		esriARFieldTypeSingle,
		esriARFieldTypeDouble,
		esriARFieldTypeString,
		esriARFieldTypeDate,
		esriARFieldTypeOID,
		esriARFieldTypeGeometry,
		esriARFieldTypeBlob,
		esriARFieldTypeRaster
	}
}
