/*
 * Wraps a COM settings object that holds a spatial library and a geometry library, each set and
 * read back through matching Set and Get methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[Guid("E7DA8258-CA32-44B4-AFD0-4B1023BEC27E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class FBFunctionSettingsClass : FBFunctionSettings, IFBFunctionSettings
	{
		//
		// IFBFunctionSettings implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFBSpatialLibrary GetSpatialLibrary();

		/// <summary>
		/// The setters return a bool from the COM object, so a caller can learn whether the library
		/// was accepted without an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetSpatialLibrary([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBSpatialLibrary);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetGeometryLibrary([In, MarshalAs(UnmanagedType.Interface)] IFBGeometryLibrary ipFBGeometryLibrary);

		/// <summary>
		/// Returns the geometry library held by the COM object as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFBGeometryLibrary GetGeometryLibrary();
	}
}
