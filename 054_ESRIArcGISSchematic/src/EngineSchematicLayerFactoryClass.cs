/*
 * Declares a COM-imported class whose members have no managed body: each extern member marked
 * InternalCall is forwarded by the runtime to the native object named by the class Guid. The
 * attributes on each signature set how values cross over, with strings as BSTRs and inputObject as
 * a raw IUnknown pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Constructing this class with new makes the runtime create the native object from the Guid.
	/// </summary>
	[ComImport]
	[Guid( "F5D576B0-38AF-4407-86A8-BAC66395EA99" )]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class EngineSchematicLayerFactoryClass : EngineSchematicLayerFactory, ILayerFactory
	{

		public virtual extern string PublicName
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string LayerCategory
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();
		/// <summary>
		/// CanCreate is written as a get_ method because C# has no named properties that take
		/// arguments. A failing HRESULT here or in Create is thrown as a managed exception, since
		/// PreserveSig is not set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanCreate([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}
}
