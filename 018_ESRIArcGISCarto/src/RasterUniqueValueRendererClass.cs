/*
 * Declares a managed proxy for a COM raster renderer that assigns symbols to classes of unique
 * values. Creating the class instantiates the COM object named by its Guid attribute, and every
 * member is an extern call forwarded to it. Class data is addressed by a heading index and a class
 * index, and each class carries a symbol, label, description and a list of values. The
 * IRasterRenderer members test, update and draw a raster. Settings persist through IPersistStream
 * or as XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Raster renderer for unique values rendering.
	/// </summary>
	[ComImport]
	[Guid("0842B595-4F2F-11D2-9F43-00C04F8ECE3D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterUniqueValueRendererClass : RasterUniqueValueRenderer, IRasterUniqueValueRenderer, IRasterRenderer, IRasterRenderer2, IRasterRendererInfo, IRasterRendererColorRamp, IRasterDisplayProps, IIdentify, ILegendInfo, ESRI.ArcGIS.Display.IDisplayAdmin, IRasterRendererClassInfo, IRasterRendererUniqueValues, IDisplayTableExchange, IRasterRendererUpdate, IPersist, IPersistStream, IXMLSerialize
	{
		/// <summary>
		/// ClassCount appears as a pair of set_ and get_ methods because it is indexed by iHeading,
		/// and a named C# property cannot take an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ClassCount([In] int iHeading, [In] int pCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ClassCount([In] int iHeading);

		/// <summary>
		/// Symbol, Label and Description are each addressed by both iHeading and iClass, and the
		/// wrapper passes both indices unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Symbol([In] int iHeading, [In] int iClass, [In] [MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISymbol get_Symbol([In] int iHeading, [In] int iClass);

		/// <summary>
		/// Labels and descriptions cross the boundary as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Label([In] int iHeading, [In] int iClass, [In] [MarshalAs(UnmanagedType.BStr)] string pLabel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In] int iHeading, [In] int iClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Description([In] int iHeading, [In] int iClass, [In] [MarshalAs(UnmanagedType.BStr)] string pDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description([In] int iHeading, [In] int iClass);

		/// <summary>
		/// Value is marshaled as a VARIANT, so one method accepts numbers as well as strings for
		/// the class at iHeading and iClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddValue([In] int iHeading, [In] int iClass, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// RemoveValues takes no value index, so it acts on the whole class at iHeading and iClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveValues([In] int iHeading, [In] int iClass);

		/// <summary>
		/// get_ValueCount and get_Value together let a caller read back one class's stored values,
		/// and each value returns as a VARIANT unwrapped to object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ValueCount([In] int iHeading, [In] int iClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int iHeading, [In] int iClass, [In] int iValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] IRaster Raster);

		/// <summary>
		/// ITrackCancel is passed through so the COM object can observe cancellation while drawing
		/// to pDisplay.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// This argument-less Update comes from IRasterRenderer, while the overload taking an
		/// IRasterLayer comes from IRasterRendererUpdate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Copy takes its source only through IRasterRenderer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecreateRaster([In] [MarshalAs(UnmanagedType.Interface)] IRasterDataset pDataset, [In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdaptRaster([In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// Identify returns its results as an IArray for the given geometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);

		public virtual extern bool UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// QueryNumberClass reports a class as a numeric pair plus an integer output, while
		/// QueryStringClass reports it as a string plus an integer output. The out values are only
		/// meaningful if the call returns without an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNumberClass([In] int ClassIndex, out double MinValue, out double maxValue, out int outValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryStringClass([In] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out int outValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRasterLayer pRasterLayer);

		/// <summary>
		/// Here the public GetClassID serves IPersist, and IPersistStream gets the explicit one;
		/// both reach the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state after writing to pstm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize carry the renderer's state through the caller's
		/// IXMLSerializeData, separately from the IStream path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
	}
}
