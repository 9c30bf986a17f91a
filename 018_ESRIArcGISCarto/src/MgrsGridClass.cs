/*
 * Declares a creatable COM class for an MGRS map grid whose every member is an extern
 * InternalCall, so the runtime sends each call to the native object behind the class GUID. Its
 * interface list differs from MeasuredGridClass: it adds IMgrsGrid and IGridLadderLabels and drops
 * IMeasuredGrid and IProjectedGrid. Apart from that, the member set matches MeasuredGridClass. The
 * set covers per-side label, tick and subtick visibility, frame-based setup and drawing, stream
 * persistence and cloning. The IPersist and IReferenceSystem members are implemented explicitly.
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
	/// This GUID differs from the one on MeasuredGridClass, so creating this class yields a
	/// different native object. ClassInterfaceType.None means the object is used through its
	/// declared interfaces.
	/// </summary>
	[ComImport]
	[Guid("35F4D526-895D-4F85-B97F-1A3B84C629AD")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MgrsGridClass : MgrsGrid, IMapGrid, IMgrsGrid, IGridLadderLabels, IPersistStream, IPersist, IClone, IGraphicsComposite, IReferenceSystem
	{
		/// <summary>
		/// Each ref flag must be initialized before the call, and the four flags are always in
		/// left, top, right, bottom order.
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
		/// The device context is passed as a 32-bit int handle and the pixel rectangle as a tagRECT
		/// by reference, alongside the frame being output.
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
		/// The int fClearDirty flag uses the COM BOOL convention, where zero and nonzero replace
		/// false and true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Only an IPersist reference binds to this explicit declaration. Direct calls on the class
		/// resolve to the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		/// <summary>
		/// IsEqual and IsIdentical return bool, while Assign returns nothing and copies from the
		/// IClone it is given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		#region IReferenceSystem Members

		/// <summary>
		/// The three IReferenceSystem properties are explicit implementations, with Name marshalled
		/// as a BSTR, so code holding only a MgrsGridClass reference must cast to IReferenceSystem
		/// to use them.
		/// </summary>
		extern string IReferenceSystem.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
	
		extern bool IReferenceSystem.Visible { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		extern IGridLabel IReferenceSystem.LabelFormat { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		
		/// <summary>
		/// A call made through IReferenceSystem reaches these explicit methods, not the public
		/// members with the same names.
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
		/// The method has no return value, so the caller supplies the IEnvelope that receives the
		/// result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BoundsChanged();
	}
}
