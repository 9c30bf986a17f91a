/*
 * Wraps a COM feature renderer for .NET. The class is ComImport and every member is extern with
 * InternalCall, so the render check, query-filter preparation, drawing from a feature cursor,
 * legend creation and stream persistence all run in the COM object. Two IFeatureRenderer members
 * and IPersist.GetClassID are implemented explicitly, so they can be reached only through a
 * reference of that interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("B899CCD3-CD1C-11D2-9F25-00C04F6BC709")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BiUniqueValueRendererClass : BiUniqueValueRenderer, IFeatureRenderer, IBivariateRenderer, ILegendInfo, esriSystem.IPersistStream, esriSystem.IPersist, IExportSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In][MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureClass featClass, [In][MarshalAs(UnmanagedType.Interface)] Display.IDisplay Display);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareFilter([In][MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureClass fc, [In][MarshalAs(UnmanagedType.Interface)] Geodatabase.IQueryFilter queryFilter);
		
		/// <summary>
		/// Each call receives a single draw phase together with the feature cursor, the target
		/// display and a cancel tracker.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureCursor Cursor, [In] esriSystem.esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel TrackCancel);
		
		/// <summary>
		/// The draw phase is passed as an argument, so the answer is given per phase; SpecialName
		/// keeps the method in accessor form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_RenderPhase([In] esriSystem.esriDrawPhase DrawPhase);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateLegend();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// This explicit implementation gives IPersist its own GetClassID entry, while the public
		/// GetClassID above serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Only a setter is declared, so the exclusion set can be assigned through IFeatureRenderer
		/// but never read back through this class.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Symbol lookup for a single feature is reachable only when the object is held as an
		/// IFeatureRenderer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
	}
}
