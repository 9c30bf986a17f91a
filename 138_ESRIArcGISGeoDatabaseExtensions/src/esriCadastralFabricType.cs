/*
 * Kinds of fabric: esriCadastralMap is 0, the default, and esriCadastralSurvey is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C81E0687-BEBE-4D14-A52A-F981300AA95A")]
	public enum esriCadastralFabricType
	{
		esriCadastralMap,
		esriCadastralSurvey
	}
}
