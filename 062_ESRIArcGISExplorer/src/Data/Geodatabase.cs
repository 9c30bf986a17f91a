using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	///  Represents a workspace
	/// </summary>
	public sealed partial class Geodatabase: IMemoryRelationshipAccess
	{
		private protected uint _threadId;
		/// <summary>
		/// The type of the geodatabase.
		/// </summary>
		private GeodatabaseType _geodatabaseType;
		/// <summary>
		/// The memory relationships.
		/// </summary>
		[System.ThreadStatic] private static System.Collections.Generic.List<TableRelationship>  _memoryRelationships;
		private protected void OnConstruction()
		{
			_threadId = global::Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if (global::Module1.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{

		}
		
		
		
		private readonly ESRI.ArcGISExplorer.Internal.WorkspaceHandle _ipWorkspace = new ESRI.ArcGISExplorer.Internal.WorkspaceHandle();
		private readonly ESRI.ArcGISExplorer.Internal.FeatureWorkspaceHandle _ipFeatureWorkspace = new ESRI.ArcGISExplorer.Internal.FeatureWorkspaceHandle();
		private Geodatabase()
		{
						// Only here to make this method no longer a compiler generated constructor.
		}
		internal unsafe Geodatabase(global::esriGeoDatabase.IWorkspace* pWorkspace)
		{
			// The readonly handles are replaced here, discarding the ones made by the field
			// initializers.
			_ipWorkspace = new ESRI.ArcGISExplorer.Internal.WorkspaceHandle();
			_ipFeatureWorkspace = new ESRI.ArcGISExplorer.Internal.FeatureWorkspaceHandle();
			OnConstruction();
			// The workspace is assigned after OnConstruction so the thread and STA checks come
			// first; the feature workspace handle holds the same workspace queried for IFeatureWorkspace.
			_ipWorkspace.op_Assign(pWorkspace);
			global::esriGeoDatabase.IFeatureWorkspace* pFeatureWorkspace = null;
			_ipWorkspace.GetFeatureWorkspace(&pFeatureWorkspace);
			_ipFeatureWorkspace.op_Assign(pFeatureWorkspace);
			ESRI.ArcGISExplorer.Internal.NativeCom.Release(pFeatureWorkspace);
			_geodatabaseType = WorkspaceHelpers.DetermineGeodatabaseType(pWorkspace);
		}

		/// <summary>
		/// Gets the geodatabase type
		/// </summary>
		public GeodatabaseType Type
		{
			get
			{
				EntryPoint();
				return _geodatabaseType;
			}
			internal set
			{
				EntryPoint();
				_geodatabaseType = value;
			}
		}



		/// <summary>
		/// Gets the tables in this geodatabase that match the discovery options
		/// </summary>
		/// <returns>A collection of tables that match the table discovery options.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<Table> GetTables(TableDiscoveryOptions tableDiscoveryOptions)
		{
			return GetTables(tableDiscoveryOptions, true);
		}

		/// <summary>
		/// Gets all the  tables in this geodatabase.
		/// </summary>
		/// <returns>A read-only collection of all the geodatabase tables.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<Table> GetTables()
		{
			return GetTables(TableDiscoveryOptions.All, true);
		}

		/// <summary>
		/// Gets all the table relationships in this geodatabase.
		/// </summary>
		/// <returns>A read-only collection of all the geodatabase relationships.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<TableRelationship> GetTableRelationships()
		{
			return GetTableRelationships(TableRelationshipType.Any);
		}
		/// <summary>
		/// Handler for the Environment UnInitialize Cleanup 
		/// </summary>
		/// <param name="sender">Object Sender</param>
		/// <param name="args">Args of the event</param>
		internal static void OnThreadCleanup(object sender, System.EventArgs args)
		{
			// Runs on the thread being cleaned up; the guard makes a second call do nothing.
			if (!_initialised) return;
			_memoryRelationships = null;
			_initialised = false;
			// The handler is removed so a later MemoryRelationships access on this thread
			// registers it again rather than twice.
			ESRI.ArcGISExplorer.Internal.Environment.ThreadCleanup -= new System.EventHandler(OnThreadCleanup);
		}
		/// <summary>
		/// Backdoor method to the internal MemoryRelationships List.
		/// </summary>
		/// <see cref="WorkspaceFactory.OpenWorkspace(string, System.Collections.Generic.List&lt;TableRelationship&gt;)"/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public System.Collections.Generic.List<TableRelationship> MemoryRelationships
		{
			get 
			{
				// The list is shared by every Geodatabase on the calling thread, not owned by this
				// instance.
				if (_memoryRelationships == null)
				{
					// The handler is registered once per thread, so it is added at most once for
					// each thread that touches the list.
					if (!_initialised) 
					{
						ESRI.ArcGISExplorer.Internal.Environment.ThreadCleanup += new System.EventHandler(OnThreadCleanup);
						_initialised = true;
					}
					_memoryRelationships = new System.Collections.Generic.List<TableRelationship>();
				}
				return _memoryRelationships;
			}
		} 
		private void CheckGeometryTypeForTableCreation(ESRI.ArcGISExplorer.Geometry.GeometryType geometryType, string paramName)
		{
			switch (geometryType)
			{
				case ESRI.ArcGISExplorer.Geometry.GeometryType.Envelope: throw new System.ArgumentException((string.Format("Cannot create a table with geometry type {0}", geometryType.ToString())), paramName);
				case ESRI.ArcGISExplorer.Geometry.GeometryType.Multipatch: throw new System.ArgumentException((string.Format("Cannot create a table with geometry type {0}", geometryType.ToString())), paramName);
				// default is the enum's zero value, which is refused along with Envelope and
				// Multipatch; every other geometry type is allowed.
				case default(ESRI.ArcGISExplorer.Geometry.GeometryType): throw new System.ArgumentException((string.Format("Cannot create a table with geometry type {0}", geometryType.ToString())), paramName);
			} 
		}
		/// <summary>
		/// Whether the thread cleanup handler has been registered on this thread.
		/// </summary>
		[System.ThreadStatic] private static bool _initialised = false;
	}
}
