/*
 * Wraps a COM-created elevation void-fill raster function for .NET callers. Every member is extern
 * with InternalCall, so the runtime forwards each call to the COM object. Bind takes an arguments
 * object, Valid and RasterInfo are read-only, and Read takes a point, a raster and a pixel block.
 * The remaining members persist the function through streams and XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// ComImport with this Guid makes new create the COM class itself. The type declares no managed
	/// constructor or field.
	/// </summary>
	[Guid("89F9FC57-FC22-40DB-B14F-F4BB72FD7237")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ElevationVoidFillFunctionClass : ElevationVoidFillFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		#region IRasterFunction Members

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern rstPixelType PixelType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// pArguments is marshaled as IUnknown, so any COM object is accepted at this boundary,
		/// such as an ElevationVoidFillFunctionArgumentsClass instance, because nothing narrower is
		/// declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// Valid has only a getter, so callers can read what the COM object reports but cannot set
		/// it.
		/// </summary>
		public virtual extern bool Valid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		public virtual extern IRasterInfo RasterInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// All three arguments are COM interface pointers passed in only, and the method returns
		/// nothing. Any output can reach the caller only through those objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In][MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		#endregion

		#region IPersistStream Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Calls made through IPersistStream reach this explicit GetClassID, while the public one
		/// serves IPersist and the class reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int that maps to the COM BOOL of IPersistStream.Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region IXMLVersionSupport Members

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
