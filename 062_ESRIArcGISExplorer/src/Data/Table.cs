/*
 * Wraps a geodatabase table and exposes its columns, indexes, row searches, relationships and
 * joins. The table is reached through a DatasetNamesHelper, and the COM table pointer is read from
 * that helper on demand. The static Open methods and both constructors first initialise the
 * environment and check for an STA thread. Searches build a Filter and return a RowCollection.
 * Join reuses a matching origin relationship if one exists and otherwise builds an in-memory one.
 * Dispose releases the names helper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using esriGeoDatabase;
using esriGeometry;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;

#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Data
{
	public sealed partial class Table : IDisposableWrapper, IDisposable
    {
		/// <summary>
		/// Holds the dataset and its name; _pwITable, Indexes and Uid all read through it. The
		/// parameterless constructor leaves it null.
		/// </summary>
		private DatasetNamesHelper _namesHelper;

		private unsafe ISubtypes* _pwFieldISubtype;

		private unsafe ISchemaLock* _pwFieldISchemaLock;

		private unsafe IFeatureClass* _pwFieldIFeatureClass;

		/// <summary>
		/// Caches the geometry dimension. NoDimension means it has not been computed yet, which
		/// GetDimension checks.
		/// </summary>
		private esriGeometryDimension _dimension;

		/// <summary>
		/// The field is readonly, but the pointer inside the handle can still be replaced through
		/// SetCursor.
		/// </summary>
		private readonly CursorHandle _cursor;

		/// <summary>
		/// Passed to the RowCollection built by GetRows(int[]). Both constructors set it to true.
		/// </summary>
		private bool _enforceDomainValues;

		private RowAddedEventHandler _rowAddedEventHandler;

		private void OnConstruction()
        {
			// Both constructors call this as their last step, so the environment is ready and the
			// thread is checked once the fields are set.
			Environment.Init();
			ComHelpers.CheckSTAThread();
        }

		private void EntryPoint()
		{
			_namesHelper.Guard();
		}

		void IDisposableWrapper.OnReleased()
        {
			// Forwards the wrapper's release notification to the names helper.
			_namesHelper.Released();
        }

		string IDisposableWrapper.GetDescriptor()
		{
			// The descriptor is just the runtime type name, for example "Table".
			string text = base.GetType().Name;
			return text;
		}

		private void ReleaseNamesHelper()
		{
			IDisposable disposable = _namesHelper;
			// The check covers the parameterless constructor, where the helper is null.
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		internal string Uid
		{
			get
			{
				string nameString = _namesHelper.NameString;
				return nameString;
			}
		}

		internal unsafe Table(ITable* pDataset, IDatasetName* pName)
		{
			_pwFieldISubtype = null;
			_pwFieldISchemaLock = null;
			_pwFieldIFeatureClass = null;
			_dimension = esriGeometryDimension.esriGeometryNoDimension;
			_cursor = new CursorHandle(null);
			_enforceDomainValues = true;
			_namesHelper = new DatasetNamesHelper(pDataset, pName, this);
			OnConstruction();
		}

		internal unsafe Table()
		{
			_namesHelper = null;
			_pwFieldISubtype = null;
			_pwFieldISchemaLock = null;
			_pwFieldIFeatureClass = null;
			_dimension = esriGeometryDimension.esriGeometryNoDimension;
			_cursor = new CursorHandle(null);
			_enforceDomainValues = true;
			OnConstruction();
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public event RowAddedEventHandler RowAdded
		{
			add
			{
				// Combining with a null field yields the added handler alone. Removing the last
				// handler sets the field back to null.
				_rowAddedEventHandler = (RowAddedEventHandler)Delegate.Combine(_rowAddedEventHandler, value);
			}
			remove
			{
				_rowAddedEventHandler = (RowAddedEventHandler)Delegate.Remove(_rowAddedEventHandler, value);
			}
		}

		public unsafe ColumnCollection Columns
		{
			get
			{
				// Builds a new collection from the table pointer on every read.
				ColumnCollection result = ColumnCollection.CreateColumnCollection(_pwITable);
				return result;
			}
		}

		public object Parent
		{
			get
			{
				object result = null;
				GeodatabaseFolder geodatabaseFolder = null;
				result = null;
				// A geodatabase folder takes precedence; RootDataContainer is the fallback when
				// none is found.
				geodatabaseFolder = GetGeodatabaseFolder();
				if (geodatabaseFolder != null)
				{
					result = geodatabaseFolder;
				}
				else
				{
					result = RootDataContainer;
				}
				object result2 = result;
				return result2;
			}
		}

		public unsafe IndexCollection Indexes
		{
			get
			{
				// Creates a new IndexCollection on every access from the helper's dataset.
				IndexCollection result = new IndexCollection(_namesHelper.Dataset);
				return result;
			}
		}

		public static Table OpenArcSDETable(string pathToSdeFile, string name)
		{
			// The ArcSDE and file-geodatabase openers differ only in name; both pass the path and
			// name to the same routine.
			Environment.Init();
			ComHelpers.CheckSTAThread();
			Table result = OpenTableFromPathAndName(pathToSdeFile, name);
			return result;
		}

		public static Table OpenFileGeodatabaseTable(string pathToGeodatabase, string name)
		{
			Environment.Init();
			ComHelpers.CheckSTAThread();
			Table result = OpenTableFromPathAndName(pathToGeodatabase, name);
			return result;
		}

		public static Table OpenShapefile(string pathToShapefile)
		{
			string workspaceCatalogPath = null;
			string text = null;
			workspaceCatalogPath = null;
			Environment.Init();
			ComHelpers.CheckSTAThread();
			workspaceCatalogPath = string.Empty;
			text = string.Empty;
			// Splits the catalog path into a workspace path and a table name through the two ref
			// strings, which start empty.
			WorkspaceHelpers.DatabaseAndTableFromCatalogPath(pathToShapefile, ref workspaceCatalogPath, ref text);
			Table result = OpenTableFromPathAndName(workspaceCatalogPath, text);
			return result;
		}

		public RowCollection GetRows()
		{
			Filter filter = null;
			// A default Filter is used to request every row, with read-write access through
			// Search.
			filter = new Filter();
			RowCollection result = Search(filter);
			return result;
		}

		public unsafe RowCollection GetRows(int[] objectIDs)
		{
			// Fetches the rows by object ID directly, bypassing Search, always read-write.
			RowCollection result = new RowCollection(_pwITable, new SearchItems(objectIDs, RowAccess.ReadWrite), _enforceDomainValues);
			return result;
		}

		public RowCollection Search(Filter filter)
		{
			RowCollection result;
			RowAccess access = RowAccess.ReadWrite;
			result = Search(filter, access);
			return result;
		}

		public RowCollection SearchByDistance(Point point, double distance, Unit unit)
		{
			Polygon polygon = null;
			// Validation comes first: angular units and negative distances throw before any
			// geometry work.
			if (unit.UnitType == UnitType.Angular)
			{
				throw new NotSupportedException("Table.SearchByDistance is restricted to linear units of distance only.");
			}
			if (distance < 0.0)
			{
				string paramName = "distance";
				throw new ArgumentOutOfRangeException(paramName, "Distance must be zero or greater.");
			}
			RowCollection result;
			// A zero distance skips buffering and intersects with the point itself, so
			// Search(point, 0) finds rows touching that point.
			if (distance == 0.0)
			{
				result = Search(new Filter(point, FilterSearchOptions.Intersects));
			}
			else
			{
				// The buffer is reprojected when its coordinate system differs from the table's,
				// so the filter geometry matches the table's coordinates.
				polygon = GeometryOperations.Buffer(point, distance, unit);
				if (!polygon.CoordinateSystem.Equals(CoordinateSystem))
				{
					polygon = (Polygon)GeometryOperations.Project(polygon, CoordinateSystem);
				}
				result = Search(new Filter(polygon, FilterSearchOptions.Intersects));
			}
			return result;
		}

		public ReadOnlyCollection<TableRelationship> GetTableRelationships(TableRelationshipRole relationshipRole)
		{
			// Accepts relationships of any type.
			ReadOnlyCollection<TableRelationship> tableRelationships = GetTableRelationships(relationshipRole, TableRelationshipType.Any);
			return tableRelationships;
		}

		public ReadOnlyCollection<TableRelationship> GetTableRelationships()
		{
			// Accepts any role and any type.
			ReadOnlyCollection<TableRelationship> tableRelationships = GetTableRelationships(TableRelationshipRole.Any);
			return tableRelationships;
		}

		private Table Join(Table tableToJoin, string originKeyColumnName, string originForeignKeyColumnName, TableJoinType joinType, TableRelationshipCardinality cardinality)
		{
			TableRelationship tableRelationship = null;
			Table table = null;
			List<string> list = null;
			// Scans the relationships where this table is the origin. A match needs equal origin
			// name, destination name and both key column names; the first match wins.
			IEnumerator<TableRelationship> enumerator = GetTableRelationships(TableRelationshipRole.Origin).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					tableRelationship = enumerator.Current;
					if (tableRelationship.OriginTable.Name == Name && tableRelationship.DestinationTable.Name == tableToJoin.Name && tableRelationship.OriginKeyColumnName == originKeyColumnName && tableRelationship.OriginForeignKeyColumnName == originForeignKeyColumnName)
					{
						table = tableRelationship.CreateJoinedTable(joinType, (Filter)null);
						break;
					}
				}
			}
			finally
			{
				// The enumerator is disposed even if CreateJoinedTable throws.
				IDisposable disposable = enumerator;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// When nothing matches, an in-memory relationship is made, named from both short names
			// (for example "ParcelsToOwners"). The join carries all of tableToJoin's columns.
			if (table == null)
			{
				list = new List<string>(tableToJoin.Columns.GetColumnNames());
				table = TableRelationship.CreateMemoryRelationship(string.Format("{0}To{1}", ShortName, tableToJoin.ShortName), this, originKeyColumnName, originForeignKeyColumnName, tableToJoin, cardinality).CreateJoinedTable(joinType, (Filter)null, list.ToArray());
			}
			Table result = table;
			return result;
		}

		public Table Join(Table tableToJoin, string originKeyColumnName, string originForeignKeyColumnName, TableJoinType joinType)
		{
			// The public overload always uses one-to-one cardinality.
			Table result = Join(tableToJoin, originKeyColumnName, originForeignKeyColumnName, joinType, TableRelationshipCardinality.OneToOne);
			return result;
		}

		public sealed override string ToString()
		{
			string name = Name;
			return name;
		}

		internal unsafe void SetCursor(ICursor* pCursor)
		{
			// Swaps the pointer held by the existing cursor handle rather than replacing the
			// handle.
			_cursor.Assign(pCursor);
		}

		internal unsafe ITable* _pwITable
		{
			get
			{
				// Reads the helper's dataset on every access, so it reflects whatever the helper
				// currently holds.
				ITable* dataset = _namesHelper.Dataset;
				return dataset;
			}
		}

		private static unsafe Table OpenTableFromWorkspaceAndName(IWorkspace* pWorkspace, string name)
		{
			// Note that WorkspaceHelpers.OpenTable takes the name first and the workspace second.
			Table result = WorkspaceHelpers.OpenTable(name, pWorkspace);
			return result;
		}

		private esriGeometryDimension GetDimension()
		{
			// Computed lazily. Point and Multipoint map to 0, Polyline to 1 and Polygon to 2. Any
			// other geometry type leaves NoDimension, so it is re-evaluated on each call.
			if (_dimension == esriGeometryDimension.esriGeometryNoDimension)
			{
				switch (GeometryType)
				{
					case GeometryType.Point:
						_dimension = esriGeometryDimension.esriGeometry0Dimension;
						break;
					case GeometryType.Multipoint:
						_dimension = esriGeometryDimension.esriGeometry0Dimension;
						break;
					case GeometryType.Polyline:
						_dimension = esriGeometryDimension.esriGeometry1Dimension;
						break;
					case GeometryType.Polygon:
						_dimension = esriGeometryDimension.esriGeometry2Dimension;
						break;
				}
			}
			esriGeometryDimension dimensionOne = _dimension;
			return dimensionOne;
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false nothing is released; only an explicit Dispose frees the names
			// helper.
			if (disposing)
			{
				ReleaseNamesHelper();
			}
		}

		public void Dispose()
		{
			// Suppressing finalisation after releasing avoids a second cleanup pass.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void RowAddedEventHandler(object obj, RowAddedEventArgs e);
    }
}
