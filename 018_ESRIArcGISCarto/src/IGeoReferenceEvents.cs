/*
 * Declares a COM callback interface with two parameterless notifications, one for modify and one
 * for reset. It adds a matching delegate type for each, so handlers take no arguments and return
 * nothing.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	
	#pragma warning disable 1591

	[ComImport]
	[Guid("BC2E6ACB-EE59-4b6d-91CE-4E1743D403B3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGeoReferenceEvents
	{
		void GeoReferenceModified();

		void GeoReferenceReset();
	}

	/// <summary>
	/// ComVisible(false) keeps these managed delegate types out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	public delegate void IGeoReferenceEvents_GeoReferenceModifiedEventHandler();

	[ComVisible(false)]
	public delegate void IGeoReferenceEvents_GeoReferenceResetEventHandler();

	#pragma warning restore 1591
}
