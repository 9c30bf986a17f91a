/*
 * Sources of Z values, 0 to 5: Z itself 0, intensity 1, and the colour channels 2 to 5.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("7DCA5EE5-3677-4EBB-AA4A-BB63430A0A7F")]
	public enum esriLasZSource
	{
		esriLasZSourceZ,
		esriLasZSourceIntensity,
		esriLasZSourceColorRed,
		esriLasZSourceColorGreen,
		esriLasZSourceColorBlue,
		esriLasZSourceColorRGB
	}
}
