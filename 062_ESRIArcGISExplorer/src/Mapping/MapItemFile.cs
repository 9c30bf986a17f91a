using System;
using System.Collections.Generic;
using System.IO;
using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// MapItemFile
	/// </summary>
	public sealed partial class MapItemFile
	{
        /// <summary>
        /// Records the creating thread, initialises the environment and requires an STA thread. It
        /// must run first in every constructor because EntryPoint compares against _threadId.
        /// </summary>
        private protected void OnConstruction() { _threadId = NativeMethods.GetCurrentThreadId(); Environment.Init(); ComHelpers.CheckSTAThread(); }
        /// <summary>
        /// Every member call must come from the creating thread. A _threadId of 0 means
        /// OnConstruction never ran, and that is reported as an internal error rather than a
        /// threading violation.
        /// </summary>
        private protected void EntryPoint() { if (NativeMethods.GetCurrentThreadId() != _threadId) { if (_threadId == 0) { throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR"); } ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess(); } }
        private protected void BaseClassOnly() { }
        private protected uint _threadId;

		// Member Variables
		private MapItemCollection _mapItemCollection;
		/// <summary>
		/// Set only by Load and replayed by the parameterless Save, so loading then saving keeps
		/// the same settings. Both stay false for a file that was never loaded.
		/// </summary>
		private bool _loadedWithRelativePaths;
		private bool _loadedWithAuthentication;

		/// <summary>
		/// MapItemFile
		/// </summary>
		public MapItemFile(string path)
		{
			OnConstruction();
			Init(path);
		}

		/// <summary>
		/// MapItemFile
		/// </summary>
		public MapItemFile()
		{
			OnConstruction();
			Init(string.Empty);
		}

		private void Init(string path)
		{
            _mapItemCollection = new MapItemCollection();
            Path = path;
		}

		/// <summary>
		/// MapItemFile Items.
		/// </summary>
		public MapItemCollection Items
		{
			get
			{
				EntryPoint();
				return _mapItemCollection;
			}
		}

		/// <summary>
		/// Nmf Document Location
		/// </summary>
        public string Path
        {
            get;
            set;
        }

		/// <summary>
		/// Load the map item file specified by this classes Path attribute.
		/// </summary>
		/// <param name="path">the file to load</param>
		public static MapItemFile Load(string path)
		{
			MapItemFile f = null;
			Environment.Init();
			ComHelpers.CheckSTAThread();

			f = new MapItemFile(path);
			// Errors from Load (empty path, missing file) propagate, so no half-loaded instance is
			// returned.
			f.Load();

			return f;
		}

		/// <summary>
		/// Load the map item file specified by this classes Path attribute.
		/// NOTE: If LoadedWithAuthentication is true, you should call the Save(bool, bool) version of the Save method,
		/// to ensure the same setting is applied.
		/// </summary>
		public void Load()
		{
			NmfDocument nmfDoc = null;
			EntryPoint();

			// Checked before File.Exists so that an empty path gives InvalidOperationException
			// instead of FileNotFoundException.
			if (String.IsNullOrEmpty(Path))
			{
				throw new System.InvalidOperationException("Cannot load the map item file, the Path property is empty.");
			}

			if (!File.Exists(Path))
			{
				throw new FileNotFoundException("Nmf file not found", Path);
			}

			nmfDoc = NmfDocument.LoadFromFile(Path);

			// Replaces the collection object, so a reference taken from Items before Load no
			// longer reflects this file.
			_mapItemCollection = nmfDoc.ChildItems;
			_loadedWithAuthentication = nmfDoc.Properties.StoreAuthentication;
			_loadedWithRelativePaths = nmfDoc.Properties.RelativePaths;
		}

		/// <summary>
		/// Save a collection of MapItems as a Map Item File to path location.
        /// WARNING: For a MapItemFile containing authentication credentials, this method should not be used unless the enableAuthentication parameter is true.
		/// </summary>
		/// <typeparam name="T">MapItem type</typeparam>
		/// <param name="items">the enumerable of mapitems to save</param>
		/// <param name="path">the path of the file to save to</param>
		public static void Save<T>(IEnumerable<T> items, string path) where T : MapItem
		{
    		IEnumerator<T> itemsEnum = null;
			MapItemFile mapItemFile = null;
			Environment.Init();
			ComHelpers.CheckSTAThread();

			mapItemFile = new MapItemFile(path);

			// A null items argument throws here; items are added in enumeration order.
			itemsEnum = items.GetEnumerator();
			try
			{
				while (itemsEnum.MoveNext())
				{
					T item = itemsEnum.Current;
					mapItemFile.Items.Add(item);
				}
			}
			finally
			{
				if (itemsEnum != null)
					itemsEnum.Dispose();
			}

			// The new file was never loaded, so it is saved with authentication and relative paths
			// both turned off.
			mapItemFile.Save();
		}

        //WARNING: For a MapItemFile containing Authentication credentials, this method should not be used unless the enableAuthentication parameter is true.
		/// <summary>
		/// Save this map item file to the current Path.
		/// </summary>
		public void Save()
		{
			EntryPoint();
			Save(_loadedWithAuthentication, _loadedWithRelativePaths);
		}

		/// <summary>
		/// Save this map item file to the current Path.
		/// </summary>
		/// <param name="saveWithAuthenticationCredentials">True to enable sharing authentication credentials for this map item file.</param>
		/// <param name="saveContentWithRelativePaths">Indicates whether layer content should be stored with relative paths.</param>
		public void Save(bool saveWithAuthenticationCredentials, bool saveContentWithRelativePaths)
		{
			NmfDocument document = null;
			EntryPoint();

			if (String.IsNullOrEmpty(Path))
			{
				throw new System.InvalidOperationException("Cannot save the map item file, the Path property is empty.");
			}

			// For now we create a new document entirely, if we want to save non recognized type, we could reuse the existing document.
			document = new NmfDocument();

			// Only child items are written; the document carries no map.
			document.Map = null;

			IEnumerator<MapItem> mapItemEnum = _mapItemCollection.GetEnumerator();
			try
			{
				while(mapItemEnum.MoveNext())
				{
					MapItem item = mapItemEnum.Current;
					document.ChildItems.Add(item);
				}
			}
			finally
			{
				if (mapItemEnum != null)
					mapItemEnum.Dispose();
			}

			//We must save authentication and content paths here as they are lost in document creation 
			document.Properties = new NmfDocumentProperties();
			document.Properties.RelativePaths = saveContentWithRelativePaths;
			document.Properties.StoreAuthentication = saveWithAuthenticationCredentials;

			document.SaveAs(Path);
		}
	}
}
