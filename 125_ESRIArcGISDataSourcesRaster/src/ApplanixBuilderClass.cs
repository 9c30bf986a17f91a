/*
 * Wraps a COM-creatable raster builder that also carries frame camera settings on the same native
 * object. Each extern member is forwarded by the runtime to that object. The builder methods are
 * public, while the image folder and camera parameters are declared only as explicit interface
 * members. Crawler items and data source values cross as VARIANTs, and URIs, crawlers and builder
 * items cross as COM interface pointers, so the values the builder works with live on the native
 * side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Object ApplanixBuilder class.
	/// </summary>
	[ComImport]
	[Guid("0B5FC20F-59A7-46DC-8F75-C58CA4C8C9E1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ApplanixBuilderClass : ApplanixBuilder, IRasterBuilder2, IRasterBuilderInit, IApplanixBuilder, IFrameCameraParameters
	{
		#region IRasterBuilder2 Members

		/// <summary>
		/// Takes the data source description as a property set interface and returns a crawler
		/// interface pointer produced by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] IPropertySet pDataSourceProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a COM VARIANT, so crawlerItem
		/// may be any value the interop layer can convert to one, such as a string or an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		/// <summary>
		/// vtDataSource is likewise sent as a VARIANT. The result comes back as a VARIANT_BOOL,
		/// which the default COM marshaling converts to bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		#endregion

        /// <summary>
        /// Explicit only: the image folder can be read or set only through an IApplanixBuilder
        /// reference, as in ((IApplanixBuilder)builder).ImageFolder. The string crosses as a BSTR
        /// in both directions.
        /// </summary>
        extern string IApplanixBuilder.ImageFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Like each camera parameter below, this is reachable only through an
        /// IFrameCameraParameters reference, and get and set each forward separately to the native
        /// object.
        /// </summary>
        extern esriApplanixCameraModel IFrameCameraParameters.CameraModel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Columns and Rows are 16-bit shorts, so no dimension above 32767 can be passed; 40000
        /// columns, for example, does not fit the type.
        /// </summary>
        extern short IFrameCameraParameters.Columns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern esriRasterKonradyType IFrameCameraParameters.DistortionMethod { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern esriDistortionType IFrameCameraParameters.DistortionType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.FocalLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern esriFrameCameraUnits IFrameCameraParameters.FocalLengthUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.K0 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.K1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.K2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.PPAX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern esriFrameCameraUnits IFrameCameraParameters.PPAXUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.PPAY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern esriFrameCameraUnits IFrameCameraParameters.PPAYUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IFrameCameraParameters.PixelSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Radial distances and distortions travel as IDoubleArray interface pointers rather than
        /// managed arrays, so callers build and read them through that interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IDoubleArray IFrameCameraParameters.RadialDistances { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.esriSystem.IDoubleArray IFrameCameraParameters.RadialDistortions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern short IFrameCameraParameters.Rows { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
