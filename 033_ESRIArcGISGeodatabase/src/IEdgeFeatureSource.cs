/*
 * Declares a COM interface that reads and writes the connectivity group for each subtype code
 * through a SpecialName getter and setter pair instead of an indexed property.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;

	[Guid("CC16E6DB-051A-4CCB-ADAF-0CA823ECD00B")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEdgeFeatureSource
	{
		[SpecialName]
		int get_SubtypeConnectivityGroup([In] int SubtypeCode);

		[SpecialName]
		void set_SubtypeConnectivityGroup([In] int SubtypeCode, [In] int group);
	}
}
