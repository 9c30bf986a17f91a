/*
 * Declares a COM-imported pixel block class whose members have no managed bodies. The runtime
 * creates the COM object identified by the class Guid and forwards each extern call to it. The
 * same plane, width, height, pixel-type and per-pixel reads appear several times: once as public
 * methods, and again as explicit implementations for each interface version. Which one runs
 * depends on the reference type the caller holds. Array and per-pixel values cross the boundary as
 * VARIANT-wrapped objects. The IPersist and IPersistStream members at the end read and write the
 * block through an IStream.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Pixel Block Class.
	/// </summary>
	[Guid("ab1b6868-b08c-443a-b7ef-f6b2fdec434c")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PixelBlockClass : PixelBlock, ESRI.ArcGIS.Geodatabase.IPixelBlock, IPixelBlock2, IPixelBlock3, IPixelBlock4, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		#region Methods 

		/// <summary>
		/// Accessor-style methods rather than properties. They are public on the class, while the
		/// property forms below are reachable only through a cast to the matching interface.
		/// </summary>
		public extern virtual int get_Planes();
		public extern virtual int get_Width();
		public extern virtual int get_Height();
		public extern virtual ESRI.ArcGIS.Geodatabase.rstPixelType get_PixelType([In] int plane);
		public extern virtual void set_PixelType([In] int plane, [In] ESRI.ArcGIS.Geodatabase.rstPixelType val);
		public extern virtual int get_BytesPerPixel();
		/// <summary>
		/// MarshalAs Struct marshals the returned object as a VARIANT. The caller gets whatever the
		/// COM side packs into it and must cast it to the expected array or scalar type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_SafeArray([In] int plane);
		public extern virtual void set_SafeArray([In] int plane, [In, MarshalAs(UnmanagedType.Struct)] object val);
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetVal([In] int plane, [In] int X, [In] int Y);
		/// <summary>
		/// Explicit implementation, so IPixelBlock2.Planes is reachable only through an
		/// IPixelBlock2 reference and not through a PixelBlockClass variable.
		/// </summary>
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock2.Planes
		{
			get;
		}
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock2.Width
		{
			get;
		}
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock2.Height
		{
			get;
		}
		/// <summary>
		/// Indexer form of the per-plane pixel type for IPixelBlock2. Its setter value is marked
		/// In, so the value is marshaled into the call only.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.rstPixelType ESRI.ArcGIS.DataSourcesRaster.IPixelBlock2.this[[In] int plane]
		{
			get;
			[param: In]
			set;
		}
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock2.BytesPerPixel
		{
			get;
		}
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_SafeArrayByRef([In] int plane);
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.DataSourcesRaster.IPixelBlock2.GetVal([In] int plane, [In] int x, [In] int y);
		/// <summary>
		/// The IPixelBlock3 copies repeat the IPixelBlock2 set. Casting to a different interface
		/// version selects a different COM entry point, even when the member names match.
		/// </summary>
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3.Planes
		{
			get;
		}
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3.Width
		{
			get;
		}
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3.Height
		{
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.rstPixelType ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3.this[[In] int plane]
		{
			get;
			[param: In]
			set;
		}
		extern int ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3.BytesPerPixel
		{
			get;
		}
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_PixelData([In] int plane);
		/// <summary>
		/// A managed array passed here is marshaled as a VARIANT holding a SAFEARRAY. Its element
		/// type should match what the plane's pixel type expects on the COM side.
		/// </summary>
		public extern virtual void set_PixelData([In] int plane, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_PixelDataByRef([In] int plane);
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3.GetVal([In] int plane, [In] int x, [In] int y);
		public extern virtual void set_NoDataMask([In] int plane, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_NoDataMask([In] int plane);
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_NoDataMaskByRef([In] int plane);
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetNoDataMaskVal([In] int plane, [In] int x, [In] int y);
		public extern virtual bool HasNoData([In] int plane);
		public extern virtual void Clear([In] int plane);
		public extern virtual void Mask([In, MarshalAs(UnmanagedType.Struct)] object NoData);
		/// <summary>
		/// Takes the plane count, column count, row count and one pixel type, all passed by value
		/// into the COM call.
		/// </summary>
		public extern virtual void Create([In] int Planes, [In] int nCols, [In] int nRows, [In] ESRI.ArcGIS.Geodatabase.rstPixelType PixelType);
		public extern virtual void CreateFromPixelBlock([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock, [MarshalAs(UnmanagedType.Struct)] object NoData);
		public extern virtual void Clear();
		public extern virtual byte[] ExportToBytes();
		public extern virtual bool HasNoData();
		public extern virtual bool HasData();
		/// <summary>
		/// GetClassID is declared twice: this public method, and an explicit IPersistStream one
		/// below. The out Guid is written by the COM call.
		/// </summary>
		public extern virtual void GetClassID(out Guid pClassID);
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		public extern virtual void IsDirty();
		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int rather than a bool, so it is passed as a 32-bit integer flag.
		/// </summary>
		public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The out size is a _ULARGE_INTEGER struct filled in by the COM call.
		/// </summary>
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion Methods 

		// IPixelBlock members, as the interface declares them.
		extern int ESRI.ArcGIS.Geodatabase.IPixelBlock.Planes { get; }
		/// <summary>
		/// IPixelBlock exposes these as properties, reachable only through an IPixelBlock
		/// reference. The public get_ methods at the top serve callers holding the class itself.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IPixelBlock.Width { get; }
		extern int ESRI.ArcGIS.Geodatabase.IPixelBlock.Height { get; }
		extern int ESRI.ArcGIS.Geodatabase.IPixelBlock.BytesPerPixel { get; }
	}
} // EO namespace
