/*
 * Values are implicit: shapefromObject is 0 and shapefromObservation is 1, set by declaration
 * order.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("987A7D74-54DF-11D6-B841-00010265ADC5")]
	public enum enumShapeSource
	{
		shapefromObject,
		shapefromObservation
	}
}
