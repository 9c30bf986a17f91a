/*
 * Wraps a native COM graphics layer whose extern members the runtime forwards to the object
 * created from the class's CLSID. Create takes a name, integer x and y, an extent, dx and dy, an
 * IGeodataXform and a CGM string. Add takes a geometry, a symbol and a size. Draw renders for a
 * given draw phase. The layer also reports its spatial reference and extent, persists through
 * IPersistStream, and exposes connection points through IConnectionPointContainer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with FCanCreate makes `new NITFGraphicsLayerClass()` create the COM object under
	/// this Guid. With ClassInterface None, callers work through the listed interfaces.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("149E3C05-2BAD-4C05-86BE-1C20DC73A9DD")]
	public class NITFGraphicsLayerClass : NITFGraphicsLayer, INITFGraphicsLayer, IGeoDataset, ILayerInfo, IPublishLayer, ILayerGeneralProperties, ILayerDrawingProperties, ILayerPosition, IPersistStream, IConnectionPointContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int x, [In] int y, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] double dx, [In] double dy, [In][MarshalAs(UnmanagedType.Interface)] IGeodataXform pXf, [In][MarshalAs(UnmanagedType.BStr)] string CGM);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol, [In] int Size);
		/// <summary>
		/// get_SpatialReference and get_Extent are SpecialName accessor methods. The explicit
		/// IGeoDataset properties at the end expose the same values as read-only interface
		/// properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Extent();
		/// <summary>
		/// PrepareForPublishing takes and returns nothing, so any effect stays inside the native
		/// layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int. By convention, nonzero asks the layer to
		/// clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Both connection-point methods return through out parameters. FindConnectionPoint takes
		/// the interface id by ref, as the COM signature requires.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Extent, like SpatialReference, has only a getter, so IGeoDataset callers cannot set it.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
