/*
 * Extends the service-area results interface with the features a solve produces. Line and polygon
 * geometries come back as arrays, and lines, polygons, facilities and barriers come back as record
 * sets. Every member is a read-only getter that calls into the underlying COM object. Managed code
 * reaches it by casting a results object to this interface.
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
	[Guid("71F14EB0-351F-4F6C-839C-F152C078608D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INAServerServiceAreaResults2 : ESRI.ArcGIS.NetworkAnalyst.INAServerServiceAreaResults
	{
		#region Members

        /// <summary>
        /// These repeat the base interface's two properties with the same DispIds. They are
        /// declared first because an IUnknown interface's vtable follows declaration order, so the
        /// inherited slots must come before the new ones.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.Carto.IMapImage MapImage
        {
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
        /// <summary>
        /// The array is returned with no MarshalAs, so default COM array marshalling applies. The
        /// record set getters below are instead marshalled as interface pointers.
        /// </summary>
        [DispId(1610743808)]
        ESRI.ArcGIS.Geometry.IPolyline[] SALineGeometries
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743809)]
        ESRI.ArcGIS.Geodatabase.IRecordSet SALines
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The new members' DispIds run consecutively from 1610743808, one per property in
        /// declaration order.
        /// </summary>
        [DispId(1610743810)]
        ESRI.ArcGIS.Geometry.IPolygon[] SAPolygonGeometries
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743811)]
        ESRI.ArcGIS.Geodatabase.IRecordSet SAPolygons
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743812)]
        ESRI.ArcGIS.Geodatabase.IRecordSet Facilities
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743813)]
        ESRI.ArcGIS.Geodatabase.IRecordSet Barriers
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
    }
}
