/*
 * Line categories numbered 0 to 7 by declaration order, from boundary at 0 to part connection at
 * 7, so the order of the lines fixes the values passed to COM.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;

	
	[Guid("C9DF09D1-2F5E-4F99-AC3E-7F7F2B7AE928")]
	public enum esriCadastralLineCategory
	{
		esriCadastralLineBoundary,
		esriCadastralLineDependent,
		esriCadastralLinePreciseConnection,
		esriCadastralLineConnection,
		esriCadastralLineRadial,
		esriCadastralLineRoad,
		esriCadastralLineOriginConnection,
		esriCadastralLinePartConnection
	}
}
