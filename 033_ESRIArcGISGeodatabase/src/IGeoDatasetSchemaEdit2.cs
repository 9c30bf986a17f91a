/*
 * Declares a geodataset schema-editing interface that extends IGeoDatasetSchemaEdit with
 * resolution changes. The runtime forwards each call to the native object through its IUnknown
 * vtable, so the order of the members must not change. The base members are declared again with
 * new so that they keep their slots ahead of the two added methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("0A6A2FAA-047D-4792-8732-D766D496BECA")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDatasetSchemaEdit2 : IGeoDatasetSchemaEdit
	{
		[DispId(1610678272)]
		new bool CanAlterSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AlterSpatialReference([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);

		[DispId(1610743808)]
		new bool CanAlterGeodataXform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AlterGeodataXform([In][MarshalAs(UnmanagedType.Interface)] IGeodataXform xform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AlterResolution([In] double xyResolution, [In] double zResolution, [In] double mResolution);

		/// <summary>
		/// Apart from the spatial reference and the count, every result comes back through out
		/// parameters: an index that marks the default entry in xyResolutions, and one IDoubleArray
		/// for each of the xy, z and m axes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConstructResolutions([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, int numberRequested, out int defaultXYResolutionIndex, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray xyResolutions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray zResolutions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray mResolutions);
	}
}
