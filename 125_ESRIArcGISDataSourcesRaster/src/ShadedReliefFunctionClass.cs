/*
 * Wraps the shaded relief raster function as a creatable COM class. Bind takes an arguments object
 * as a bare IUnknown pointer. Read takes a point pTlc, a raster and a pixel block. The persistence
 * members write the function to a stream or to XML and read it back. Every body is extern
 * InternalCall and is forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ComImport]
	[Guid("ECB818C5-BC4E-4359-B40A-D2EF9E6717C2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ShadedReliefFunctionClass : ShadedReliefFunction, IRasterFunction, ISlopeScalingArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// Because pArguments is marshaled as IUnknown, interop accepts any COM object here, for
		/// example a ShadedReliefFunctionArgumentsClass instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In][MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Calls through IPersistStream bind to this explicit GetClassID, while calls on the class
		/// type or through IPersist use the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int, where any nonzero value clears the dirty
		/// flag after the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// Getter only, returning a BSTR that is converted to a .NET string.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
