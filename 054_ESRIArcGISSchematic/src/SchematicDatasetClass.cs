/*
 * Wraps a schematic dataset COM object for .NET as a runtime-callable wrapper with no managed
 * logic or state. Every member is an extern InternalCall, so the runtime forwards each call to the
 * COM object named by the class GUID. Callers create or look up folders, diagram classes, element
 * classes and data sources by name through the container and design interfaces. The diagram
 * classes they get back then feed the import methods and the diagram lookup. Dataset, metadata,
 * lock and edit-info members sit beside these on the same object, and events arrive through the
 * two source interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ComImport and the Guid bind this type to a COM class. ComSourceInterfaces lists two event
	/// source interfaces, each ended by a null character with a final extra null. That lets .NET
	/// handlers subscribe through the two _Event interfaces the class implements.
	/// ClassInterfaceType.None means no class interface is generated, so callers should reach the
	/// object through the listed interfaces.
	/// </summary>
	[ComImport()]
	[ComSourceInterfaces("ESRI.ArcGIS.Schematic.ISchematicDatasetEvents\0ESRI.ArcGIS.Schematic.ISchematicAlgorithmEvents\0\0")]
	[Guid("60378AEF-EB5F-49CA-9021-EAC6E8BE3363")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SchematicDatasetClass : SchematicDataset, ISchematicDataset, ISchematicDatasetEvents_Event, IDataset, IMetadata, 
		IMetadataEdit, ISchemaLock, ISchematicDatasetLock, ISchematicFolderContainer, ISchematicDiagramContainer, 
		IDatasetEditInfo, ISchematicDatabaseRelease, ISchematicDatasetImport, ISchematicDatasetDesign, ISchematicDataSourceContainer, 
		ISchematicElementClassContainer, ISchematicDiagramClassContainer, ISchematicAlgorithmEvents_Event
	{
	    /// <summary>
	    /// Explicit IDataset members like this one are reachable only through an IDataset
	    /// reference, not through a SchematicDatasetClass variable; the subset enumeration comes
	    /// back as a COM interface pointer.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName has both a getter and a setter here, while Name below is read-only through
        /// IDataset; renaming goes through Rename instead.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The BStr marshaling turns the COM string into a managed string on return.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// CanDeleteNonEmptyTables defaults to false, and C# inserts that default at each call
		/// site, so Save(version) sends false to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] elteLixVersion SaveVersion, [In] bool CanDeleteNonEmptyTables = false);
		/// <summary>
		/// Returns an ISchematicDiagramClass, the type that GetSchematicDiagramClass looks up by
		/// name and that ImportObjectClass, ImportFeatureLayer and get_SchematicDiagramByName take
		/// as input.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicDiagramClass CreateSchematicDiagramClass([In][MarshalAs(UnmanagedType.BStr)]string Name);
		/// <summary>
		/// The element type argument is passed through unchanged; GetSchematicElementClass later
		/// finds the class by the same Name string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicElementClass CreateSchematicElementClass([In][MarshalAs(UnmanagedType.BStr)]string Name, [In]esriSchematicElementType Type);
		/// <summary>
		/// A data source needs an ISchematicConnection at creation. The result has the type
		/// returned by GetSchematicDataSource and listed by FindUnusedDataSources.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicDataSource CreateSchematicDataSource([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)]ISchematicConnection SchematicConnection);
		/// <summary>
		/// Folders created here are found again by name through get_SchematicFolderByName.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicFolder CreateSchematicFolder([In][MarshalAs(UnmanagedType.BStr)]string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IName get_FullName();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_BrowseName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_BrowseName([In][MarshalAs(UnmanagedType.BStr)]string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriDatasetType get_Type();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumDataset get_Subsets();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace get_Workspace();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPropertySet get_PropertySet();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)]string copyName, [In][MarshalAs(UnmanagedType.Interface)]IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)]string Name);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPropertySet get_Metadata();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Metadata([In][MarshalAs(UnmanagedType.Interface)]IPropertySet PropertySet);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In]esriMetadataSyncAction action, [In]int interval);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanEditMetadata();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeSchemaLock([In]esriSchemaLock schemaLock);
		/// <summary>
		/// The lock enumeration is handed back through the out parameter rather than as a return
		/// value. The caller must declare the variable it receives into.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)]out IEnumSchemaLockInfo schemaLockInfo);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicFolder get_SchematicFolderByName([In][MarshalAs(UnmanagedType.BStr)]string Name);
		/// <summary>
		/// A diagram name is resolved within the given diagram class, so the caller first obtains
		/// that class, for example through GetSchematicDiagramClass.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicDiagram get_SchematicDiagramByName([In][MarshalAs(UnmanagedType.Interface)]ISchematicDiagramClass SchematicDiagramClass, [In][MarshalAs(UnmanagedType.BStr)]string Name);
		/// <summary>
		/// FHidden only hides this accessor in type library browsers; it still backs the same
		/// capability as the IDatasetEditInfo.CanEdit property at the end of the class.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanEdit();
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanUndo();
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanRedo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Upgrade();
		/// <summary>
		/// ForceType and Type travel together as separate arguments, and the COM object receives
		/// both exactly as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportObjectClass([In][MarshalAs(UnmanagedType.Interface)]IObjectClass ObjectClass, [In][MarshalAs(UnmanagedType.Interface)]ISchematicDiagramClass SchematicDiagramClass, [In]bool ForceType, [In]esriSchematicElementType Type);
		/// <summary>
		/// The three bool flags are forwarded unchanged, together with the target diagram class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportFeatureLayer([In][MarshalAs(UnmanagedType.Interface)]IFeatureLayer FeatureLayer, [In][MarshalAs(UnmanagedType.Interface)]ISchematicDiagramClass SchematicDiagramClass, [In]bool Symbology, [In]bool OverwriteSymbols, [In]bool StaticStorage);
		/// <summary>
		/// The ITrackCancel argument is the caller's handle for cancelling a long search. The
		/// unused data sources come back as an enumeration.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumSchematicDataSource FindUnusedDataSources([In][MarshalAs(UnmanagedType.Interface)]ITrackCancel CancelTracker);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicDataSource GetSchematicDataSource([In][MarshalAs(UnmanagedType.BStr)]string Name);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicElementClass GetSchematicElementClass([In][MarshalAs(UnmanagedType.BStr)]string Name);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISchematicDiagramClass GetSchematicDiagramClass([In][MarshalAs(UnmanagedType.BStr)]string Name);

        /// <summary>
        /// Metadata read and write through IMetadata use this explicit property; the setter takes
        /// the property set as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The three IDatasetEditInfo flags are read-only and reachable only through an
        /// IDatasetEditInfo reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IDatasetEditInfo.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geodatabase.IDatasetEditInfo.CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geodatabase.IDatasetEditInfo.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
