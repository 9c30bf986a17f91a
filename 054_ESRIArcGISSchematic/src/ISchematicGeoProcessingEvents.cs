/*
 * Declares a hidden COM event interface that delivers geoprocessing messages one at a time. It
 * also declares a delegate with the same signature for .NET event handlers.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Provides interface for schematic geoprocessing.
	/// </summary>
	[Guid("F08CEEA2-3DDE-4587-BCCA-516A66D6EEC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComImport]
    public interface ISchematicGeoProcessingEvents
    {
        void OnMessageAdded([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessage Message);

    }

    /// <summary>
    /// ComVisible false keeps this delegate out of COM type export, so only managed subscribers use
    /// it.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISchematicGeoProcessingEvents_OnMessageAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessage Message);
}
