/*
 * Declares two COM interfaces for a map. IMap covers layers, map surrounds, selection, page size,
 * extent, drawing and event delays, plus several properties. IMapAdmin raises after-draw,
 * version-change and feature-class-change notifications. Both are ComImport IUnknown interfaces,
 * so callers go through native vtable slots in the order the members appear. Indexes passed to
 * get_Layer, get_MapSurround and MoveLayer are interpreted only by the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Member order defines the vtable layout here. Adding, removing or moving any member,
	/// including the properties near the end, shifts every later slot and misroutes calls.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E6BDAA75-4D35-11D0-98BE-00805F7CED21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMap
    {
		/// <summary>
		/// When omitted, recursive defaults to true, and uid is marked Optional, so a caller can
		/// call this with no arguments at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.IEnumLayer get_Layers([In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid, [In] bool recursive = true);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.IMapSurround get_MapSurround([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		/// <summary>
		/// The enumerated layers and the autoArrange flag go over in one call, rather than one
		/// AddLayer call per layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumLayer Layers, [In] bool autoArrange);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In] int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearLayers();
		/// <summary>
		/// The surround type comes in as a UID object, and a second surround is passed alongside it
		/// as optionalStyle; the new surround is the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.IMapSurround CreateMapSurround([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapSurround optionalStyle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddMapSurround([In, MarshalAs(UnmanagedType.Interface)] IMapSurround MapSurround);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteMapSurround([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapSurround MapSurround);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearMapSurrounds();
		[MethodImpl(MethodImplOptions.InternalCall)]
		double ComputeDistance([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint p1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint p2);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearSelection();
		/// <summary>
		/// The shape, the selection environment and the justOne flag are the only inputs, and the
		/// call returns nothing, so a caller that needs the resulting selection must query the map
		/// afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectByShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ISelectionEnvironment env, [In] bool justOne);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DelayEvents([In] bool delay);
		/// <summary>
		/// Sizes are in inches as two doubles; GetPageSize reports width and height through two out
		/// parameters instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPageSize([In] double widthInches, [In] double heightInches);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetPageSize(out double widthInches, out double heightInches);
		/// <summary>
		/// Unlike most parameters here, pExtent has no In attribute, so it marshals with the
		/// default direction for an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.IBarrierCollection get_Barriers([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RecalcFullExtent();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DelayDrawing([In] bool delay);
		/// <summary>
		/// LayerCount pairs with get_Layer for indexed walks over the layers, while get_Layers
		/// returns an enumerator instead.
		/// </summary>
		int LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.ILayer get_Layer([In] int Index);
	    string Name { get; set; }
        /// <summary>
        /// These properties are written on single lines, but each one still takes vtable slots in
        /// the order written: one for the getter and one more where a setter is declared.
        /// </summary>
        IGraphicsLayer BasicGraphicsLayer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        ISelection FeatureSelection { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        int SelectionCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    double MapScale { get; set; }
	}

	/// <summary>
	/// Each Fire method hands its arguments to the native side: old and new values for a change, or
	/// a device-context handle for the after-draw case.
	/// </summary>
	[ComImport, Guid("E34551DB-EEE2-11D2-B86F-00600802E603"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMapAdmin
	{
		/// <summary>
		/// The device-context handle travels as a plain 32-bit int. ComAliasName only records its
		/// OLE_HANDLE type name, and the marshaler passes the int unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireAfterDraw([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireChangeVersion([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireChangeFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
	}
}
