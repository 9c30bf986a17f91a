/*
 * Row wraps a COM geodatabase row pointer and hands its lifetime, thread and disposal checks to
 * the WrapperCore5 value held in _core. Construction records the owning thread before the pointer
 * is stored, and later entry points check against that thread. WorkspaceHelpers holds static
 * workspace operations: overloads that forward an empty container name, identification of a
 * geodatabase kind from its workspace factory GUID string, splitting a catalog path into database
 * path and table name, and mapping enum values to display strings. ColumnHelpers has only an empty
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	public sealed partial class Row: ESRI.ArcGISExplorer.Internal.IDisposableWrapper
	{
		// Fields
		private protected ESRI.ArcGISExplorer.Internal.WrapperCore5 _core;
		/// <summary>
		/// These start null; a null slot is what WrapperCore5's GetCached* methods treat as not yet
		/// fetched.
		/// </summary>
		private unsafe esriGeoDatabase.IRow* _pwFieldIRow;
		private unsafe esriGeoDatabase.IObject* _pwFieldIObject;
		private unsafe esriGeoDatabase.IFeature* _pwFieldIFeature;
		/// <summary>
		/// Read only when Values first builds its collection, so changing it afterwards does not
		/// reach a collection that already exists.
		/// </summary>
		private bool _enforceDomainValues;
		/// <summary>
		/// Set by BeginEdit; CancelEdit rolls back only while this is true.
		/// </summary>
		private bool _isEditing;
		private RowValueCollection _rowValues;

		// Methods
		private Row()
		{
		}

		/// <summary>
		/// WrapperCore5 is a struct, so the calls through the _core field change that field in
		/// place. OnConstruction must run first to record the thread and assign the UID, and only
		/// then is the pointer stored, once.
		/// </summary>
		internal unsafe Row(IUnknown* pUnk)
		{
			this.OnConstruction();
			this.SetIUnknown(pUnk);
		}

		/// <summary>
		/// Goes through _core._pwIUnknown, which calls Construct when no pointer is attached,
		/// instead of reading the raw pointer.
		/// </summary>
		internal unsafe IUnknown* GetIUnknown()
		{
			return this._core._pwIUnknown(this);
		}

		/// <summary>
		/// Unlike SetIUnknown, this also registers this wrapper in WrapperMap under pUnk.
		/// </summary>
		internal unsafe void AttachNew(IUnknown* pUnk)
		{
			this._core.AttachNew(this, pUnk);
		}

		internal unsafe void SetIUnknown(IUnknown* pUnk)
		{
			this._core.SetIUnknown(this, pUnk);
		}

		/// <summary>
		/// The Disposed setter accepts only true, so this step cannot be undone, and later Guard or
		/// EntryPointLazy calls throw ObjectDisposedException.
		/// </summary>
		void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
		{
			this._core.Disposed = true;
		}

		/// <summary>
		/// Row is sealed, so this is always "Row".
		/// </summary>
		string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
		{
			return this.GetType().Name;
		}

		private string GetInfo()
		{
			string Result = _core.GetInfo(this);
			return Result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
            InternalUseOnly]
		public int GetRefCount()
        {
            int Result = _core.GetRefCount();
            return Result;
        }

		private protected void OnConstruction()
        {
            _core.OnConstruction(this);
        }

		private protected unsafe IUnknown* _pwIUnknown
        {
            get
            {
                 IUnknown* Result = _core._pwIUnknown(this);
                return Result;
            }
        }

        private protected bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean Result = _core.Attached;
                return Result;
            }
        }

        /// <summary>
        /// Throws if disposed, calls Construct when nothing is attached, then requires a non-null
        /// pointer on the recorded thread.
        /// </summary>
        private protected void Guard()
        {
            _core.Guard(this);
        }

        private protected void EntryPoint()
        {
            _core.Guard(this);
        }

        /// <summary>
        /// Checks only the thread and the disposed flag, so it works before any pointer is
        /// attached.
        /// </summary>
        private protected void EntryPointLazy()
        {
            _core.EntryPointLazy(this);
        }

        private protected unsafe int CoCreate(_GUID* clsid)
        {
            int Result = _core.CoCreate(this, clsid);
            return Result;
        }

        /// <summary>
        /// A negative HRESULT becomes an ExplorerException that carries this object's pointer.
        /// </summary>
        private protected void Verify(int hr)
        {
            _core.Verify(hr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), InternalUseOnly]
        public object InternalObject
        {
            get
            {
                // Marshal.GetObjectForIUnknown yields a managed runtime callable wrapper for the
                // pointer, after _pwIUnknown has made sure one is attached.
                object Result = _core.GetInternalObject(this);
                return Result;
            }
        }

		[InternalUseOnly, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal unsafe esriGeoDatabase.IRow* GetIRow()
		{
			esriGeoDatabase.IRow* result = this._pwIRow;
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), InternalUseOnly]
		internal unsafe esriGeoDatabase.IObject* GetIObject()
		{
			esriGeoDatabase.IObject* result = this._pwIObject;
			return result;
		}

		[InternalUseOnly, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal unsafe esriGeoDatabase.IFeature* GetIFeature()
		{
			esriGeoDatabase.IFeature* result = this._pwIFeature;
			return result;
		}

		public RowValueCollection Values
		{
			get
			{
				// Built on first access and then reused, so every caller shares one collection.
				if (this._rowValues == null)
				{
					this._rowValues = new RowValueCollection(this, this._enforceDomainValues);
				}
				RowValueCollection Result = this._rowValues;
				return Result;
			}
		}

		[InternalUseOnly, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void BeginEdit()
		{
			this._isEditing = true;
		}

		[InternalUseOnly, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void CancelEdit()
		{
			// Without a prior BeginEdit this does nothing.
			if (this._isEditing)
			{
				this.RollBackRow();
			}
		}

		internal void Construct()
		{
			// Guard and _pwIUnknown call this when no pointer is attached, so a Row reached
			// without a pointer throws here.
			throw new InternalException("Row is null");
		}

		internal void Destroy()
        {
		}
	}

    internal partial class WorkspaceHelpers
    {
		// Methods
		public static unsafe Table OpenTable(string containerName, string name, esriGeoDatabase.IWorkspace* iWorkspace)
		{
			// esriDTAny leaves the dataset type open for OpenDataset.
			Table Result = OpenDataset(containerName, name, esriGeoDatabase.esriDatasetType.esriDTAny, iWorkspace);
			return Result;
		}

		public static unsafe Table OpenTable(string name, esriGeoDatabase.IWorkspace* iWorkspace)
		{
			Table Result = OpenTable("", name, iWorkspace);
			return Result;
		}

		/// <summary>
		/// Falls back to File for a null workspace and for any GUID that matches none of the three
		/// factories. The match is plain string equality against upper-cased CLSIDs.
		/// </summary>
		public static unsafe GeodatabaseType DetermineGeodatabaseType(esriGeoDatabase.IWorkspace* iWorkspace)
		{
			GeodatabaseType Result;
			string WorkspaceFactoryGUIDString = null;
			Result = GeodatabaseType.File;
			if (iWorkspace != null)
			{
				WorkspaceFactoryGUIDString = GetWorkspaceFactoryGUIDString(iWorkspace);
				if (WorkspaceFactoryGUIDString == GuidToUpperString(Module1.CLSID_FileGDBWorkspaceFactory))
				{
					Result = GeodatabaseType.File;
				}
				else if (WorkspaceFactoryGUIDString == GuidToUpperString(Module1.CLSID_SdeWorkspaceFactory))
				{
					Result = GeodatabaseType.ArcSDE;
				}
				else if (WorkspaceFactoryGUIDString == GuidToUpperString(Module1.CLSID_InMemoryWorkspaceFactory))
				{
					Result = GeodatabaseType.InMemory;
				}
			}
			return Result;
		}

		/// <summary>
		/// Example: "C:\Data\Parcels.gdb\Roads" is lower-cased and split into c:, data, parcels.gdb
		/// and roads, giving the path "c:\data\parcels.gdb" and the table "roads".
		/// "C:\Data\roads.shp" gives "c:\data" and "roads". Both outputs come back lower-case. An
		/// empty path leaves splitPath empty, and the indexing below throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void DatabaseAndTableFromCatalogPath(string catalogPathToTable, ref string pathToDatabase, ref string tableName)
		{
			string arrayItem = null;
			char[] delim = null;
			System.Collections.Generic.List<string> splitPath = null;
			arrayItem = null;
			bool isFirstItem = true;
			catalogPathToTable = catalogPathToTable.ToLower();
			delim = new char[2];
			delim[0] = System.IO.Path.DirectorySeparatorChar;
			delim[1] = System.IO.Path.AltDirectorySeparatorChar;
			splitPath = new System.Collections.Generic.List<string>(catalogPathToTable.Split(delim, System.StringSplitOptions.RemoveEmptyEntries));
			pathToDatabase = "";
			// The last segment is the default table name. It is kept when no shapefile or dBASE
			// segment is found.
			tableName = splitPath[splitPath.Count - 1];
			foreach (object arrayItem_loopForEachItem in splitPath)
            {
                arrayItem = (string)arrayItem_loopForEachItem;
                if (arrayItem.Contains(".shp") || arrayItem.Contains(".dbf"))
                {
                    // Drops the four-character extension, as in "roads.shp" becoming "roads". The
                    // loop ends before this segment is added to the path.
                    tableName = arrayItem.Remove(arrayItem.Length - 4);
                    break;
                }
                if (isFirstItem)
                {
                    isFirstItem = false;
                    // A drive segment such as "c:" starts the path with no leading separator.
                    if (arrayItem.Contains(System.IO.Path.VolumeSeparatorChar.ToString()))
                    {
                        pathToDatabase = string.Concat(pathToDatabase, arrayItem);
                    }
                    else if (catalogPathToTable.Substring(0, 2) == "\\\\")
                    {
                        // A UNC path such as "\\server\share" keeps its double leading separator,
                        // giving "\\server".
                        pathToDatabase = string.Concat(pathToDatabase, System.IO.Path.DirectorySeparatorChar, string.Concat(System.IO.Path.DirectorySeparatorChar, arrayItem));
                    }
                    else
                    {
                        pathToDatabase = string.Concat(pathToDatabase, System.IO.Path.DirectorySeparatorChar, arrayItem);
                    }
                }
                else
                {
                    pathToDatabase = string.Concat(pathToDatabase, System.IO.Path.DirectorySeparatorChar, arrayItem);
                }
                // Stops after the database segment, so feature dataset and table segments stay out
                // of pathToDatabase.
                if (arrayItem.Contains(".gdb") || arrayItem.Contains(".sde") || arrayItem.Contains(".mdb"))
                {
                    break;
                }
            }
		}

		public static unsafe Raster OpenRaster(string containerName, string rasterName, esriGeoDatabase.IWorkspace* iWorkspace)
		{
			// Asks for the raster dataset type specifically, unlike OpenTable's esriDTAny.
			Raster Result = OpenRasterDataset(containerName, rasterName, esriGeoDatabase.esriDatasetType.esriDTRasterDataset, iWorkspace);
			return Result;
		}

		public static unsafe Raster OpenRaster(string rasterName, esriGeoDatabase.IWorkspace* iWorkspace)
		{
			Raster Result = OpenRaster("", rasterName, iWorkspace);
			return Result;
		}

		/// <summary>
		/// Any type not listed maps to an empty string.
		/// </summary>
		public static string FeatureClassTypeToString(esriGeoDatabase.esriFeatureType type)
		{
			string Result = null;
			Result = string.Empty;
			switch (type)
			{
			case esriGeoDatabase.esriFeatureType.esriFTSimple:
				Result = "Simple";
				break;
			case esriGeoDatabase.esriFeatureType.esriFTAnnotation:
				Result = "Annotation";
				break;
			case esriGeoDatabase.esriFeatureType.esriFTDimension:
				Result = "Dimension";
				break;
			}
			string result = Result;
			return result;
		}

		/// <summary>
		/// Unlike WrapperCore5.Verify, this has no object to attach, so the exception gets a null
		/// pointer.
		/// </summary>
		private static unsafe void Verify(int hr)
		{
			if (hr < 0)
			{
				throw ExplorerException.FromComError(hr, (IUnknown*)null);
			}
		}

		/// <summary>
		/// Any, feature class and table all report "Table". Unlisted types give an empty string.
		/// </summary>
		private static string EntityTypeToString(esriGeoDatabase.esriDatasetType entityType)
		{
			string Result = null;
			Result = string.Empty;
			switch (entityType)
			{
			case esriGeoDatabase.esriDatasetType.esriDTAny:
			case esriGeoDatabase.esriDatasetType.esriDTFeatureClass:
			case esriGeoDatabase.esriDatasetType.esriDTTable:
				Result = "Table";
				break;
			case esriGeoDatabase.esriDatasetType.esriDTFeatureDataset:
				Result = "GeodatabaseFolder";
				break;
			case esriGeoDatabase.esriDatasetType.esriDTRelationshipClass:
				Result = "TableRelationship";
				break;
			case esriGeoDatabase.esriDatasetType.esriDTRasterDataset:
				Result = "Raster";
				break;
			}
			string result = Result;
			return result;
		}

        public static unsafe Table OpenDataset(string entityName, esriGeoDatabase.esriDatasetType entityType,
            esriGeoDatabase.IWorkspace* iWorkspace)
        {
            // Forwards with an empty container name.
            Table Result = OpenDataset("", entityName, entityType, iWorkspace);
            return Result;
        }

        public static unsafe TableRelationship OpenRelationship(string entityName, esriGeoDatabase.esriDatasetType entityType,
            esriGeoDatabase.IWorkspace* iWorkspace)
        {
            // Forwards with an empty container name.
            TableRelationship Result = OpenRelationship("", entityName, entityType, iWorkspace);
            return Result;
        }
	}

	internal partial class ColumnHelpers
	{
		// Methods
		public ColumnHelpers()
		{
		}
	}
}
