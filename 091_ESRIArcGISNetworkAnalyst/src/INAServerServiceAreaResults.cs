/*
 * Declares a COM interface that returns the outputs of a service-area solve run on a server: a
 * rendered map image and the geoprocessing messages from the solve. It derives from the general
 * server solver results interface and adds only these two read-only properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[ComImport]
	[Guid("389E9219-D1DB-4D80-9EF5-391C030BF3CD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INAServerServiceAreaResults : ESRI.ArcGIS.NetworkAnalyst.INAServerSolverResults
	{
		#region Members

        [DispId(1610678272)]
        ESRI.ArcGIS.Carto.IMapImage MapImage
        {
            // The getter has no setter, and its result is marshalled as a COM interface pointer
            // and wrapped for managed callers.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678273)]
        ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
    }
}
