using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Represents a data directory to which you can connect.
    /// </summary>
    public sealed partial class DataDirectory : IMemoryRelationshipAccess
    {
        /// <summary>
        /// Thread that constructed this instance; zero until OnConstruction runs, which EntryPoint
        /// treats as a construction error rather than a cross-thread call.
        /// </summary>
        private uint _threadId;

        /// <summary>
        /// Records the creating thread before the environment and STA checks, so the thread id is
        /// set even if the STA check throws.
        /// </summary>
        private void OnConstruction()
        {
            _threadId = NativeMethods.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Call at the start of members that must run on the creating thread; an id of zero means
        /// the instance was built without OnConstruction.
        /// </summary>
        private void EntryPoint()
        {
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }

                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }

        private string _directoryPath = string.Empty;

        /// <summary>
        /// Constructor is private so people can&#39;t create instances directly
        /// </summary>
        private DataDirectory()
        {
        }

        /// <summary>
        /// Initiailizes a new instance of the <see cref="DataDirectory"/> class.
        /// </summary>
        /// <param name="directoryPath">Fully qualified path to the directory to which you want to connect.</param>
        public DataDirectory(string directoryPath)
        {
            // The path is stored before the existence check, but a missing directory throws before
            // OnConstruction, so no instance is returned in that case.
            _directoryPath = directoryPath;            

            if (!Directory.Exists(directoryPath))
            {
                throw new DirectoryNotFoundException("Directory not found: " + directoryPath);
            }

            OnConstruction();
        }

        /// <summary>
        /// Gets the path to the database.
        /// </summary>
        public string Path
        {
            get
            {
                Environment.Init();
                ComHelpers.CheckSTAThread();
                return _directoryPath;
            }
        }

        /// <summary>
        /// Gets all of the tables in the database to which you are connected.
        /// </summary>
        /// <returns>A ReadOnlyCollection containing all of the tables in the directory.</returns>
        public ReadOnlyCollection<Table> GetTables()
        {
            return GetTables(TableDiscoveryOptions.All);
        }

        /// <summary>
        /// Opens a new table relationship.
        /// </summary>
        /// <param name="name">String containing the name of the table relatonship to open.</param>
        /// <returns>A <see cref="TableRelationship"/> object.</returns>
        public TableRelationship OpenTableRelationship(string name)
        {
            // Stays null when no relationships exist on this thread or the name is not registered;
            // callers must handle a null result.
            TableRelationship tableRelationship = null;
            tableRelationship = null;

            // The relationship list is thread-static, so only relationships added on the calling
            // thread are visible here.
            if (DataDirectory._memoryRelationships != null)
            {
                DataDirectory._memoryRelationships.TryGetValue(name, out tableRelationship);
            }

            return tableRelationship;
        }

        /// <summary>
        /// Gets all of the table relationships in the database to which you are connected.
        /// </summary>
        /// <returns>A ReadOnlyCollection containing all of the relationships in the directory.</returns>
        public ReadOnlyCollection<TableRelationship> GetTableRelationships()
        {
            // Wraps a copy of the values, so later additions or removals are not reflected in the
            // returned collection.
            return new ReadOnlyCollection<TableRelationship>(MemoryRelationships);
        }

        /// <summary>
        /// Per thread: records whether OnThreadCleanup is subscribed for this thread, so the
        /// handler is added only once.
        /// </summary>
        [ThreadStatic]
        private static bool _initialised = false;

        /// <summary>
        /// Per thread, keyed by relationship name and kept sorted by that name; null until first
        /// used and reset to null on thread cleanup.
        /// </summary>
        [ThreadStatic]
        private static SortedList<string, TableRelationship> _memoryRelationships;
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<TableRelationship> MemoryRelationships
        {
            get
            {        
                if (DataDirectory._memoryRelationships == null)
                {
                    // Cleanup is subscribed only on this first-use path; a list created by
                    // AddMemoryRelationship alone does not subscribe it.
                    if (!DataDirectory._initialised)
                    {
                        Environment.ThreadCleanup += new EventHandler(DataDirectory.OnThreadCleanup);
                        DataDirectory._initialised = true;
                    }

                    DataDirectory._memoryRelationships = new SortedList<string, TableRelationship>();
                }
                // Returns a copy in name order; changing the list does not change the stored
                // relationships.
                return new List<TableRelationship>(DataDirectory._memoryRelationships.Values);
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void AddMemoryRelationship(string name, TableRelationship memoryRelationship, esriGeoDatabase.IRelationshipClassName* pRelClassName)
        {
            if (DataDirectory._memoryRelationships == null)
            {
                DataDirectory._memoryRelationships = new SortedList<string, TableRelationship>();
            }

            // Indexer assignment replaces any existing relationship with the same name instead of
            // throwing on duplicates.
            DataDirectory._memoryRelationships[name] = memoryRelationship;
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RemoveMemoryRelationship(string name, TableRelationship memoryRelationship)
        {
            if (_memoryRelationships != null)
            {
                // Removal is by name only; the relationship argument is not compared, and an
                // unknown name is ignored.
                _memoryRelationships.Remove(name);
            }
        }

        internal void Construct()
        {
            throw new ExplorerException("Geodatabase is null");
        }

        internal void Destroy()
        {
        }
        
        /// <summary>
        /// Opens the Table specified by the name and type provided.
        /// </summary>
        /// <param name="entityName">The unqualified name of the table.</param>
        /// <param name="entityType">The entity type.</param>        
        /// <returns>A <see cref="Table"/> object.</returns>
        private unsafe Table OpenTable(string entityName, esriGeoDatabase.esriDatasetType entityType, esriGeoDatabase.IWorkspace* iWorkspace)
        {
            Table t = WorkspaceHelpers.OpenDataset(entityName, entityType, iWorkspace);
            return t;
        }

        /// <summary>
        /// Runs on the thread being cleaned up, so it clears only that thread's static list and
        /// flag.
        /// </summary>
        internal static void OnThreadCleanup(object sender, EventArgs args)
        {
            if (!DataDirectory._initialised)
            {
                return;
            }

            DataDirectory._memoryRelationships = null;
            DataDirectory._initialised = false;
            // Unsubscribing lets a later MemoryRelationships call on this thread subscribe again
            // from a clean state.
            Environment.ThreadCleanup -= new EventHandler(DataDirectory.OnThreadCleanup);
        }
    }
}
