/*
 * Point selection rules numbered 0 to 11 by declaration order: center 0, Z rules 1 to 4, intensity
 * rules 5 to 8, then class code 9, return 10, and most frequent class code 11.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("4F80B0F1-58FA-420E-9AA8-BB5785EA3E81")]
	public enum esriLasPointSelectionType
	{
		esriLasPointSelectionCenter,
		esriLasPointSelectionZmin,
		esriLasPointSelectionZmax,
		esriLasPointSelectionZminZmax,
		esriLasPointSelectionZaverage,
		esriLasPointSelectionIntensityMin,
		esriLasPointSelectionIntensityMax,
		esriLasPointSelectionIntensityMinMax,
		esriLasPointSelectionIntensityAverage,
		esriLasPointSelectionClassCode,
		esriLasPointSelectionReturn,
		esriLasPointSelectionMostFrequentClassCode
	}
}
