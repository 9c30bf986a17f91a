/*
 * Point categories numbered 0 to 6 by declaration order: standard 0, construction 1, control 2,
 * and so on to station 6.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("2E2EBD35-EDBE-4DC6-9F05-26CD20C86BAB")]
	public enum esriCadastralPointCategory
	{
		esriCadastralPointStandard,
		esriCadastralPointConstruction,
		esriCadastralPointControl,
		esriCadastralPointInterpolated,
		esriCadastralPointReferenceMark,
		esriCadastralPointBenchMark,
		esriCadastralPointStation
	}
}
