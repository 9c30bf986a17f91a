/*
 * Kinds of densification, numbered 0 to 3 by declaration order; esriCadastralDensifiedNormal is 0,
 * the default.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;

	
	[Guid("518B80B7-1F38-46EB-9D1B-4F3573029E3B")]
	public enum esriCadastralDensifiedType
	{
		esriCadastralDensifiedNormal,
		esriCadastralDensifiedGCS,
		esriCadastralDensifiedCurve,
		esriCadastralDensifiedLineString
	}
}
