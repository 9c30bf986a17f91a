/*
 * Kinds of property set, numbered 0 to 4 in declaration order, from user-defined at 0 to catalog
 * dataset at 4.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C7709A7F-E868-401C-AC48-D1DDC4BCC8FB")]
	public enum esriCadastralPropertySetType
	{
		esriCadastralPropSetUserDefined,
		esriCadastralPropSetImporterLoading,
		esriCadastralPropSetCoordinateTolerances,
		esriCadastralPropSetEditSettings,
		esriCadastralPropSetCatalogDataset
	}
}
