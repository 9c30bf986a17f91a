/*
 * Declares a COM-imported map grid class whose members have no managed bodies: each call is
 * forwarded by the runtime to the native object created from the class GUID. The visibility
 * members handle the left, top, right and bottom sides of the frame. SetDefaults,
 * GenerateGraphics, PrepareForOutput and Draw each take the IMapFrame the grid is used with. The
 * persistence and cloning members let the grid be written to or read from a COM IStream, or copied
 * into another instance. The IPersist and IReferenceSystem members are implemented explicitly, so
 * some of them can be reached only through an interface reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid attribute supplies the COM class identifier used to create the native object.
	/// ClassInterfaceType.None generates no class interface, so clients work through the interfaces
	/// listed on the declaration. FCanCreate marks the type as creatable.
	/// </summary>
	[ComImport]
	[Guid("03762C90-F4D0-11D1-ADE8-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeasuredGridClass : MeasuredGrid, IMapGrid, IMeasuredGrid, IProjectedGrid, IPersistStream, IPersist, IClone, IGraphicsComposite, IReferenceSystem
	{
		/// <summary>
		/// All four arguments are ref, so C# requires each variable to be assigned before the call,
		/// and the native side may overwrite any of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLabelVisibility([In] [Out] ref bool leftVis, [In] [Out] ref bool topVis, [In] [Out] ref bool rightVis, [In] [Out] ref bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTickVisibility([In] [Out] ref bool leftVis, [In] [Out] ref bool topVis, [In] [Out] ref bool rightVis, [In] [Out] ref bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySubTickVisibility([In] [Out] ref bool leftVis, [In] [Out] ref bool topVis, [In] [Out] ref bool rightVis, [In] [Out] ref bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaults([In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GenerateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

		/// <summary>
		/// hDC travels as an OLE_HANDLE held in a 32-bit int, and the tagRECT is passed by
		/// reference to match the native signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForOutput([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool, following the COM BOOL convention of zero
		/// versus nonzero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This explicit implementation is reached only when the object is used through an IPersist
		/// reference. Calls on the class itself bind to the public GetClassID above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// The result comes back as an IClone, so a caller needs a cast to reach the grid
		/// interfaces on the copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		#region IReferenceSystem Members

		/// <summary>
		/// Name is marshalled as a BSTR in both directions. Like Visible and LabelFormat, it is an
		/// explicit implementation and is readable only after casting to IReferenceSystem.
		/// </summary>
		extern string IReferenceSystem.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
	
		extern bool IReferenceSystem.Visible { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		extern IGridLabel IReferenceSystem.LabelFormat { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		
		/// <summary>
		/// Calls made through an IReferenceSystem reference land on these explicit declarations
		/// rather than on the public SetDefaults, GenerateGraphics, PrepareForOutput and Draw
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.SetDefaults([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.GenerateGraphics([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.PrepareForOutput([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame);
		#endregion

		/// <summary>
		/// The method returns nothing, so any bounds it reports must go into the IEnvelope the
		/// caller passes in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BoundsChanged();
	}
}
