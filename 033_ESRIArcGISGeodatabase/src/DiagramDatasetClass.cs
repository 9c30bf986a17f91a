/*
 * Wraps a COM dataset object that creates, queries and finds network diagrams, diagram templates
 * and diagram layouts. It also offers copy, delete and rename with matching Can checks, controls
 * archiving, and upgrades its schema. Every member is an extern stub forwarded to the COM class in
 * the Guid attribute. Long-running create and find calls take an ITrackCancel so a caller can pass
 * a cancel tracker. Most IDataset properties are implemented explicitly and can only be reached
 * through an IDataset reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// There is no FCanCreate flag, unlike the name class that follows.
	/// </summary>
	[Guid("F393C3B1-5D28-4377-B190-AB4E2C8882AB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DiagramDatasetClass : DiagramDataset, IDataset, IDiagramDataset, IDiagramDatasetCore, IArchivableObject, IDiagramDatasetUpgrade
	{
	    /// <summary>
	    /// Subsets is read-only and explicit, so callers reach it through an IDataset cast.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName has both accessors and is reachable only through IDataset.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Each Can query (CanCopy, CanDelete, CanRename) lets a caller test on the COM side before
		/// calling the matching action.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// The copy goes under copyName into copyWorkspace, and the new dataset is returned as an
		/// IDataset wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Builds a diagram from a template and a set of network elements. The ITrackCancel
		/// argument is passed to the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INetworkDiagram CreateNetworkDiagramFromEIDs([In][MarshalAs(UnmanagedType.Interface)] IDiagramTemplate DiagramTemplate, [In][MarshalAs(UnmanagedType.Interface)] INetworkElementSet networkElements, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// This is the same creation path, but the input is a set of global IDs instead of network
		/// elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INetworkDiagram CreateNetworkDiagramFromGlobalIDs([In][MarshalAs(UnmanagedType.Interface)] IDiagramTemplate DiagramTemplate, [In][MarshalAs(UnmanagedType.Interface)] IGlobalIDSet inputGlobalIDs, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// QueryNetworkDiagram and QueryDiagramTemplate each look up one object by its name string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INetworkDiagram QueryNetworkDiagram([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDiagramTemplate QueryDiagramTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Combines a flag for excluding system diagrams with an envelope, a where clause and a set
		/// of global IDs, and returns an enumerator over the matching diagrams.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumNetworkDiagram FindNetworkDiagrams([In] bool excludeSystemDiagrams, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pEnvelope, [In][MarshalAs(UnmanagedType.BStr)] string WhereClause, [In][MarshalAs(UnmanagedType.Interface)] IGlobalIDSet inputGlobalIDs, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INetworkDiagramLayout CreateNetworkDiagramLayout([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDiagramTemplate CreateDiagramTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The managed string array is marshaled by default as a SAFEARRAY of BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumNetworkDiagramInfo FindDiagramInfos([In] string[] pDiagramNames);

		/// <summary>
		/// SeedTimeStamp crosses as a VARIANT, so any value the COM side accepts can be passed as
		/// an object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableArchiving([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet archiveRegistrationInfos, [In][MarshalAs(UnmanagedType.Struct)] object SeedTimeStamp, bool traverseRelationships);

		/// <summary>
		/// Both flags go by value. deleteArchive and traverseRelationships are separate choices for
		/// the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisableArchiving([In] bool deleteArchive, [In] bool traverseRelationships);

		/// <summary>
		/// Each upgrade step is its own parameterless call, and its failure surfaces as a
		/// COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeSchemaGeneration1to2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeSchemaGeneration2to3();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SyncCIMDiagramLayerDefWithNetworkVersion();

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// FullName is explicit like the other IDataset members declared above.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Category and Workspace are public, so unlike the explicit IDataset members they can be
	    /// read on the class without a cast.
	    /// </summary>
	    public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
