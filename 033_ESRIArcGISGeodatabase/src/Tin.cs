/*
 * Exposes COM classes to .NET as runtime-callable wrappers: edge and node arrays, an edge
 * enumerator, element filters, a single edge, a dataset name, and an importer that reads LandXML.
 * Every member is an extern InternalCall, so the runtime forwards each call to the COM object's
 * vtable slot for the interface that member implements. No member uses PreserveSig, so a failing
 * HRESULT surfaces as a COMException. Classes flagged FCanCreate can be built with new, which
 * creates the COM object from the Guid used as its CLSID. Strings cross as BSTRs and objects as
 * interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// Both methods take a file name and an ITrackCancel. The out IStringArray is allocated on the
	/// COM side, so whatever the caller's variable held before the call is ignored and replaced.
	/// </summary>
	[Guid("89F42218-3268-4550-A8BC-F08F8D4AB822")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinImporterClass : TinImporter, ITinImporter
	{
		/// <summary>
		/// The TINs to import are chosen by an ILongArray of integers, not by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportFromLandXML([In, MarshalAs(UnmanagedType.BStr)] string xmlName, [In, MarshalAs(UnmanagedType.BStr)] string TinName, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pIndices, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppOutTinNames);
		/// <summary>
		/// Needs only the file and a cancel tracker, with no index list or target name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTinNamesFromLandXML([In, MarshalAs(UnmanagedType.BStr)] string xmlName, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppOutTinNames);
	}

	/// <summary>
	/// CanPass is implemented three times. Calls through an ITinEdgeTypeFilter or
	/// ITinEdgeTypeFilter2 reference reach that interface's own explicit member. The public CanPass
	/// answers only through interfaces not mapped explicitly here.
	/// </summary>
	[Guid("8369A822-A9A6-11D3-AB4B-0008C73FD50C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinEdgeTypeFilterClass : TinEdgeTypeFilter, ITinDynamicFilter, ITinEdgeTypeFilter, ITinEdgeTypeFilter2, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPass([In, MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Init([In, MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinEdgeTypeFilter.CanPass([In, MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		extern bool ITinEdgeTypeFilter.DataElementsOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinEdgeTypeFilter2.CanPass([In, MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		extern bool ITinEdgeTypeFilter2.DataElementsOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// Type is declared only as an explicit ITinEdgeTypeFilter2 member, so a
		/// TinEdgeTypeFilterClass variable must be cast to that interface before reading or setting
		/// it.
		/// </summary>
		extern esriTinEdgeType ITinEdgeTypeFilter2.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}

	/// <summary>
	/// Unlike the filters, this class has no FCanCreate flag. Every mutator is FRestricted, which
	/// hides it from macro and scripting clients in the type library but leaves it callable from
	/// C#.
	/// </summary>
	[Guid("A72FE99F-C4C4-4EA9-A6B8-FD77BA0DE025")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class TinEdgeArrayClass : TinEdgeArray, ITinEdgeArray
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
	}

	/// <summary>
	/// Enumerates edges through two interfaces: IEnumTinElement yields ITinElement, while the
	/// explicit IEnumTinEdge members yield ITinEdge. Reset and Next exist once per interface, so
	/// calls through an IEnumTinEdge reference reach the explicit pair rather than the public ones.
	/// </summary>
	[Guid("F4377D43-2F1D-11D2-92F7-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class TinEdgeEnumeratorClass : TinEdgeEnumerator, IEnumTinElement, IEnumTinEdge, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinElement Next();
		/// <summary>
		/// The method returns void and pElement is an input, so a result can only come back by
		/// being written into the element the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNext([In, MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEnumTinEdge.Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinEdge IEnumTinEdge.Next();
		/// <summary>
		/// Overload resolution picks this version when the argument's static type is ITinEdge. An
		/// edge held in an ITinElement variable goes to the other overload instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNext([MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
		/// <summary>
		/// Returns the two endpoints by value as WKSPointZ structs, plus an end flag, so no COM
		/// object is created per edge as with Next.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNextAsWKSPointZs([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pTo, out bool pbIsEnd);
		/// <summary>
		/// Same as QueryNextAsWKSPointZs, but it also reports two integer indices. It is
		/// FRestricted, so clients driven by the type library do not see it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryNextAsWKSPointZs2(out int pTriangleIndex, out int pEdgeIndex, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pTo, out bool pbIsEnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}

	/// <summary>
	/// Besides error-info support it offers only CanPass and has no properties to set.
	/// </summary>
	[Guid("E21A9CAE-FABF-11D3-AB5A-0008C73FD50C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinDataElementFilterClass : TinDataElementFilter, ITinFilter, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPass([In, MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}

	/// <summary>
	/// Each navigation method returns an ITinEdge interface pointer produced on the COM side, so
	/// every step yields a separate wrapper to hold or release.
	/// </summary>
	[Guid("9A2A4B77-11CF-11D2-A556-0000F8774F0F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinEdgeClass : TinEdge, ITinElement, ITinEdge, ITinFeatureSeed, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();
		/// <summary>
		/// Calls made through an ITinEdge reference go to the explicit Init and SetEmpty copies,
		/// not to these public members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);
		extern bool ITinEdge.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ITin ITinEdge.TheTin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern int ITinEdge.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ITinEdge.TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinEdge.SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinEdge.Init([In, MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);
		extern bool ITinEdge.IsInsideDataArea { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ITinEdge.HasVoidZ { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		/// <summary>
		/// An indexer keyed by an IEnvelope that returns a bool. It has only a getter, and that
		/// getter is FRestricted.
		/// </summary>
		extern bool ITinEdge.this[[In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent] { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		/// <summary>
		/// pLine is an input and nothing is returned, so the result can only arrive by being
		/// written into the ILine the caller creates beforehand. QueryAsWKSPointZs returns pFrom
		/// and pTo as structs instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAsLine([MarshalAs(UnmanagedType.Interface)] ILine pLine);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAsWKSPointZs([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pTo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge GetNextInTriangle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge GetPreviousInTriangle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge GetNeighbor();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge GetNextCW();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge GetNextCCW();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool IsSameEdge([In, MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
		/// <summary>
		/// ITinFeatureSeed has its own Index and TagValue, mapped separately from the ITinEdge
		/// ones, so which slot answers depends on the interface reference the caller holds.
		/// </summary>
		extern int ITinFeatureSeed.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ITinFeatureSeed.TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}

	/// <summary>
	/// Besides naming and opening, it persists through IPersistStream and carries metadata through
	/// IMetadata and IMetadataEdit.
	/// </summary>
	[Guid("5F13F416-42BC-11D2-A569-0000F8774F0F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinNameClass : TinName, ESRI.ArcGIS.esriSystem.IName, IDatasetName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo
	{
        /// <summary>
        /// NameString is mapped explicitly for IName. The SpecialName set_NameString and
        /// get_NameString expose accessor-style methods on the class itself.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NameString();
		/// <summary>
		/// The result is typed as a raw IUnknown object. Cast it to the interface needed; a cast
		/// the COM object refuses throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();
		/// <summary>
		/// The public GetClassID serves IPersist, while the explicit copy serves IPersistStream. A
		/// loader uses the CLSID it reports to recreate the object before calling Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int, so any nonzero value asks the object to
		/// clear its dirty state after writing. Load must read from the stream position where Save
		/// began.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports, as a ULARGE_INTEGER, the maximum number of bytes Save may write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type and SubsetNames have getters only, and as explicit members they are reachable only
		/// through an IDatasetName reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Metadata is public virtual, so unlike the IDatasetName members it can be used on a
        /// TinNameClass variable without a cast.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

	/// <summary>
	/// Mirrors TinEdgeArrayClass with the same four restricted mutators, taking ITinNode instead of
	/// ITinEdge. It also has no FCanCreate flag.
	/// </summary>
	[Guid("A9BC13F2-3E88-4B68-826D-1866D07FC9A2")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class TinNodeArrayClass : TinNodeArray, ITinNodeArray
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
	}

}
