/*
 * Kinds of operator: building extractor 0 and pyramid builder 1, by declaration order.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("0A07FF9F-8526-432D-B9C3-14B259E03027")]
	public enum esriLasOperatorType
	{
		esriLasBuildingExtractor,
		esriLasPyramidBuilder
	}
}
