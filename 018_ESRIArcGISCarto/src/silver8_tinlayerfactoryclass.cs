/*
 * Declares a COM interop interface and class for a TIN layer factory that exposes only
 * ILayerFactory. LoadLayers and Create both return an IEnumLayer, with Create building it from an
 * input object passed as IUnknown, and both are extern calls forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Adds nothing to ILayerFactory, and CoClass lets new TinLayerFactory() create a
	/// TinLayerFactoryClass.
	/// </summary>
	[Guid("CE2D91A2-1DB9-4D7A-A6AD-304383550320"), ComImport]
	[CoClass( typeof( TinLayerFactoryClass ) )]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface TinLayerFactory : ILayerFactory
	{
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CE2D91A2-1DB9-4D7A-A6AD-304383550320")]
	public class TinLayerFactoryClass : TinLayerFactory, ILayerFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In] [MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}
}
