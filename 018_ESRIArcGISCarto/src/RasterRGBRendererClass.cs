/*
 * Wraps a creatable native raster renderer that maps three bands to red, green and blue, exposing
 * its stretch, background, drawing, identify and persistence interfaces to managed code. Every
 * member is an InternalCall extern, so no logic runs here: calls go through the runtime's COM
 * interop to the one native object behind every interface. Members that two interfaces declare
 * with the same signature appear once as public virtual and again as an explicit implementation,
 * so each interface keeps its own slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("577F1870-7037-11D2-9F29-00C04F8ED1D7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RasterRGBRendererClass : RasterRGBRenderer, IRasterRGBRenderer, IRasterRGBRenderer2, IGlobeRasterStretch, IRasterStretch, IRasterStretch2, IRasterStretch3, IRasterRenderer, IRasterRenderer2, IRasterRendererInfo, IRasterDisplayProps, IIdentify, ILegendInfo, Display.IDisplayAdmin, IColorChannelMapping, IDisplayTableExchange, IRasterRendererUpdate, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.IXMLSerialize
	{
		/// <summary>
		/// Sets all three indices in one call; through an IRasterRGBRenderer2 reference the call
		/// lands on the explicit copy below instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBandIndices([In] int redIndex, [In] int greenIndex, [In] int blueIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBandIndices(out int redIndex, out int greenIndex, out int blueIndex);

		/// <summary>
		/// Explicit implementations like this one are reachable only after casting to
		/// IRasterRGBRenderer2, not through a variable typed as the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterRGBRenderer2.SetBandIndices([In] int redIndex, [In] int greenIndex, [In] int blueIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterRGBRenderer2.QueryBandIndices(out int redIndex, out int greenIndex, out int blueIndex);

		/// <summary>
		/// Each channel property has its own native getter and setter; [param: In] marks the
		/// setter's value as passed into the native object only.
		/// </summary>
		extern int IRasterRGBRenderer2.RedBandIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IRasterRGBRenderer2.GreenBandIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IRasterRGBRenderer2.BlueBandIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IRasterRGBRenderer2.UseRedBand
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IRasterRGBRenderer2.UseGreenBand
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IRasterRGBRenderer2.UseBlueBand
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Background values are reached through a get_/set_ method pair rather than a property;
		/// the setter takes its double by reference, so the caller must pass a variable, not a
		/// literal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_BackgroundValues();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_BackgroundValues([In] ref double pBkg);

		/// <summary>
		/// These IRasterStretch2 members are explicit, so code holding the class type must cast to
		/// that interface to read or set the stretch type, deviation parameter, inversion and
		/// background.
		/// </summary>
		extern esriRasterStretchTypesEnum IRasterStretch2.StretchType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IRasterStretch2.StandardDeviationsParam
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IRasterStretch2.Invert
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IRasterStretch2.Background
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The color crosses the interop boundary as a COM interface pointer in both directions.
		/// </summary>
		extern Display.IColor IRasterStretch2.BackgroundColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// CanRender lets a caller test a raster before handing it to Draw; nothing here enforces
		/// calling it first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRaster Raster);

		/// <summary>
		/// Draw takes the raster, the draw phase, the target display and a cancel tracker in that
		/// order, each interface argument marshaled as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRaster Raster, [In] esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// Update is overloaded: this one takes no arguments, the one further down takes a raster
		/// layer, and C# picks between them by argument count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecreateRaster([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pDataset, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdaptRaster([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IArray Identify([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pGeom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UsesFilter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRasterLayer pRasterLayer);

		/// <summary>
		/// Two GetClassID entries share one signature: the public one serves the class and
		/// IPersist, and the explicit one answers only through an IPersistStream reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

		/// <summary>
		/// Under the COM IPersistStream contract, a nonzero fClearDirty asks the object to clear
		/// its dirty flag after writing, while zero leaves it as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size bound comes back as a 64-bit unsigned integer structure through an out
		/// parameter, for sizing a stream before Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize exchange state through an IXMLSerializeData object, the XML
		/// counterpart of Save and Load on a stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
	}
}
