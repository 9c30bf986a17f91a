/*
 * A single export format, BMP, whose value 0 is also the enum's default.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("D2CCC1E5-6102-4C63-9CBD-6C45F32BFC01")]
	public enum esriARExportFormat
	{
		esriARExportFormatBMP
	}
}
