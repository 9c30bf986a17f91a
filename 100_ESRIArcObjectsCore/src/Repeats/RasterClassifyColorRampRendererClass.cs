/*
 * Maps a creatable COM renderer class that answers to ten interfaces, including
 * IRasterClassifyColorRampRenderer, IRasterRenderer and IPersistStream. Per-class symbols, labels
 * and descriptions are indexed get_ and set_ method pairs, because C# cannot declare indexed named
 * properties. Drawing runs through CanRender, Draw and Update. QueryNumberClass and
 * QueryStringClass return their values through out parameters, and persistence goes through an
 * IStream.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	[ComVisible(true), ComImport()]
	[Guid("CE8B2F44-A027-11D2-AAE7-00C04FA33416")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterClassifyColorRampRendererClass : RasterClassifyColorRampRenderer, IRasterClassifyColorRampRenderer, IRasterClassifyUIProperties, IRasterDataExclusion, IRasterRenderer, IRasterDisplayProps, IIdentify, ILegendInfo, IDisplayAdmin, IPersistStream, IRasterRendererClassInfo {
		/// <summary>
		/// Each getter pairs with the set_ method below it on the same Index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISymbol get_Symbol([In] int Index);
		public virtual extern void set_Symbol([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In] int Index);
		/// <summary>
		/// Label and Description strings cross as BSTRs in both directions.
		/// </summary>
		public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description([In] int Index);
		public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Description);
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster);
		/// <summary>
		/// Draw takes the draw phase as an esriDrawPhase value and an ITrackCancel alongside the
		/// display.
		/// </summary>
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		public virtual extern void Update();
		/// <summary>
		/// Copy takes another IRasterRenderer as its source argument.
		/// </summary>
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
		/// <summary>
		/// Identify returns an IArray for the given geometry.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int flag, not a bool.
		/// </summary>
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// MinValue, MaxValue and outValue all come back through out parameters. Nothing is
		/// returned.
		/// </summary>
		public virtual extern void QueryNumberClass([In] int ClassIndex, out double MinValue, out double MaxValue, out int outValue);
		/// <summary>
		/// inValue is an out parameter marshalled as a BSTR and is filled together with outValue.
		/// </summary>
		public virtual extern void QueryStringClass([In] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out int outValue);
	}
}
