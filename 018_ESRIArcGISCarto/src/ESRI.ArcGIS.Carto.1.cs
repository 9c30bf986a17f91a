/*
 * Declares managed wrappers for COM classes of the mapping library, so that .NET code can create
 * them with new and call them through their interfaces. Each class is marked ComImport and has no
 * managed bodies. The runtime routes every extern InternalCall member to the matching method of
 * the COM object that the class Guid identifies. The classes share no state with one another, and
 * each instance stands for one COM object. Most of them persist through IPersistStream's Load,
 * Save and GetSizeMax, and the two map-area classes can also serialize to XML.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;
	
	
	/// <summary>
	/// Creatable border wrapper. new resolves through the Guid to the COM class.
	/// ClassInterfaceType.None generates no class interface, so callers reach its members through
	/// the interfaces it lists.
	/// </summary>
	[ComImport()]
	[Guid("6CA416B0-E160-11D2-9F4E-00C04F6BC78E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CalibratedMapGridBorderClass : CalibratedMapGridBorder, IMapGridBorder, ICalibratedMapGridBorder, IGraphicsComposite, IPersistStream {
		#region "ICalibratedMapGridBorder Methods"
		/// <summary>
		/// Draws the border on Display from frameGeometry and mapGeometry. The call goes straight
		/// to the COM object, so any checks on the arguments happen there and not in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Draw([In()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry frameGeometry, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry mapGeometry);
		#endregion
		#region "IPersistStream Methods"
		/// <summary>
		/// IPersistStream contract: Load and Save read and write at the current position of pstm.
		/// GetSizeMax reports an upper bound, as a _ULARGE_INTEGER, on the bytes that Save would
		/// write. A nonzero fClearDirty clears the dirty state once the save is done.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
	}
	
	/// <summary>
	/// Map area given by a center and a scale. Besides stream persistence, it can round-trip
	/// through XML.
	/// </summary>
	[ComImport()]
	[Guid("47AE7B9A-6744-4E44-8580-83ECBEA95F51")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CenterAndScaleClass : CenterAndScale, IMapArea, ICenterAndScale, IXMLSerialize, IPersistStream, IPersist {
		#region "IXMLSerialize Methods"
		/// <summary>
		/// Serialize writes the object's properties into data, and Deserialize reads them back from
		/// an IXMLSerializeData holding that content.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		#endregion
		#region "IPersist Methods"
		/// <summary>
		/// Implemented explicitly, in addition to the public IPersistStream GetClassID. Because
		/// IPersistStream extends IPersist, this covers calls made through an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out System.Guid pClassID);
		#endregion
		#region "IPersistStream Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
	}
	
	/// <summary>
	/// Map area given by a center and a size. Its members match CenterAndScaleClass one for one, so
	/// a change to one wrapper's signatures usually has a counterpart in the other.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3FB43F0D-A000-4C23-9BEA-0976AEF39429")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CenterAndSizeClass : CenterAndSize, IMapArea, ICenterAndSize, IXMLSerialize, IPersistStream, IPersist {
		#region "IXMLSerialize Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		#endregion
		#region "IPersist Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out System.Guid pClassID);
		#endregion
		#region "IPersistStream Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
	}
	
	/// <summary>
	/// Wrapper with a single operation and no persistence interfaces.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0038A3AF-0FCB-487A-B3EE-65C0E80D13F0")]
	public class ChangeDatabaseVersionClass : ChangeDatabaseVersion, IChangeDatabaseVersion {
		#region "IChangeDatabaseVersion Methods"
		/// <summary>
		/// Takes the source version pFrom, the target version pTo and the map pMap, and returns an
		/// ISet that the COM object produces. The set arrives as an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.esriSystem.ISet Execute([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion pFrom, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion pTo, [In()] [MarshalAs(UnmanagedType.Interface)] IBasicMap pMap);
		#endregion
	}
	
	/// <summary>
	/// Chart renderer wrapper. One instance answers field setup, feature drawing, identify, legend
	/// creation, persistence, barrier queries and overposter events, so all of these work on the
	/// same COM object's state.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4F17939A-C490-11D3-9F7A-00C04F6BC709")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ChartRendererClass : ChartRenderer, IChartRenderer, IRendererFields, IDataExclusion, IDataExclusion2, IDataNormalization, IFeatureRenderer, IIdentify, ILegendInfo, IPersistStream, IPersist, IPieChartRenderer, IBarrierProperties2, IBasicOverposterEvents, IExportSupport {
		#region "IChartRenderer Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void CreateLegend();
		#endregion
		#region "IRendererFields Methods"
		/// <summary>
		/// C# cannot declare a property that takes arguments other than the default indexer.
		/// FieldAlias is therefore exposed as SpecialName get_ and set_ accessor methods keyed by
		/// the field Index, with the alias passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		virtual public extern string get_FieldAlias([In()] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual public extern void set_FieldAlias([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Alias is marked Optional, so callers may leave it out. DeleteField removes a field by
		/// the same Name that was passed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void AddField([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string Alias);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void DeleteField([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void ClearFields();
		#endregion
		#region "IFeatureRenderer Methods"
		/// <summary>
		/// Disconnect and the drawing members below belong to IFeatureRenderer. CanRender lets a
		/// caller check a feature class and display before it asks for drawing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern bool CanRender([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [In()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void PrepareFilter([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter);
		/// <summary>
		/// Draws the features read from Cursor for one DrawPhase on Display. TrackCancel lets the
		/// caller stop a long draw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Draw([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In()] esriDrawPhase DrawPhase, [In()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Per-phase query exposed as an accessor method. It takes the DrawPhase as its argument
		/// and returns whether the renderer draws in that phase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual public extern bool get_RenderPhase([In()] esriDrawPhase DrawPhase);
		#endregion
		#region "IIdentify Methods"
		/// <summary>
		/// Returns an IArray of results for the geometry pGeom. The array is built by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.esriSystem.IArray Identify([In()] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
		#endregion
		#region "IPersist Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out System.Guid pClassID);
		#endregion
		#region "IPersistStream Methods"
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
		#region "IBarrierProperties2 Methods"
		/// <summary>
		/// Fills pBarriers, which the caller supplies, with barrier geometry for Extent on Display.
		/// TrackCancel allows the query to be cancelled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void QueryBarriers([In()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometryCollection pBarriers, [In()] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		#endregion
		#region "IBasicOverposterEvents Methods"
		/// <summary>
		/// Called for each placedObject. The COM object sets the out flag cancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Label([In()] [MarshalAs(UnmanagedType.Interface)] IPlacedObject placedObject, out bool cancel);
		#endregion
		/// <summary>
		/// Write-only explicit implementation of ExclusionSet, reachable only through an
		/// IFeatureRenderer reference. InternalCall sits on the setter because accessors carry
		/// method attributes.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Explicit accessor for the per-Feature symbol. Like ExclusionSet, it can be called only
		/// through an IFeatureRenderer reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
	}
}
