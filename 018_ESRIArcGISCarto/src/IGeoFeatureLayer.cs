/*
 * Declares a COM feature-layer interface bound by GUID to an unmanaged type and called through its
 * IUnknown vtable. Member order is slot order, so reordering, adding or removing members here
 * breaks calls into the native object. It extends IFeatureLayer. It also declares layer state
 * (scale range, visibility, tips, caching, draw phases), drawing, searching and rendering. DispIds
 * only serve late-bound callers.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;
	
	#pragma warning disable 1591

	[ComImport]
	[Guid("E156D7E5-22AF-11D3-9F99-00C04F6BC78E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoFeatureLayer : IFeatureLayer
	{
		/// <summary>
		/// The new keyword hides the inherited Name so that this interface also has a slot for it.
		/// Getter and setter share one DispId.
		/// </summary>
		new string Name { [DispId(1610678272)] get; [DispId(1610678272)] set;}

		[DispId(1610678274)]
		bool Valid { get;}

		[DispId(1610678275)]
		IEnvelope AreaOfInterest { get;}

		[DispId(1610678276)]
		double MinimumScale { get; set;}

		[DispId(1610678278)]
		double MaximumScale { get; set;}

		[DispId(1610678280)]
		bool Visible { get; set;}

		[DispId(1610678282)]
		bool ShowTips { get; set;}

		/// <summary>
		/// IndexerName exposes this indexer as TipText. It is read-only and keyed by an x, y
		/// position and a tolerance.
		/// </summary>
		[IndexerName("TipText")]
		[DispId(1610678284)]
		System.String this[double x, double y, double Tolerance]{ get;}

		[DispId(1610678285)]
		bool Cached { get; set;}

		[DispId(1610678287)]
		int SupportedDrawPhases { get;}

		/// <summary>
		/// Write-only: callers can set a spatial reference through this interface but not read it
		/// back.
		/// </summary>
		[DispId(1610678288)]
		ISpatialReference SpatialReference { set;}

		void Draw(esriDrawPhase DrawPhase, IDisplay Display, ITrackCancel TrackCancel);

		[DispId(1610743808)]
		IFeatureClass FeatureClass { get; set;}

		[DispId(1610743810)]
		string DataSourceType { get; set;}

		[DispId(1610743812)]
		string DisplayField { get; set;}

		[DispId(1610743814)]
		bool Selectable { get; set;}

		IFeatureCursor Search(IQueryFilter queryFilter, bool recycling);

		[DispId(1610743817)]
		bool ScaleSymbols { get; set;}

		IFeatureCursor SearchDisplayFeatures(IQueryFilter queryFilter, bool recycling);
	        /// <summary>
	        /// The renderer is marshalled as an interface pointer in both directions, with the
	        /// setter's argument passed in only.
	        /// </summary>
	        IFeatureRenderer Renderer { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        bool DisplayAnnotation { get; set; }
        ESRI.ArcGIS.Carto.IAnnotateLayerPropertiesCollection AnnotationProperties { get; set; }
    }

	#pragma warning restore 1591
}
