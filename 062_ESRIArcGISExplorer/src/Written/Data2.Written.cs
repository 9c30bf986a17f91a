/*
 * Declares table, row, column, relationship, raster and geodatabase members, and carries the logic
 * for XML round trips, column-name listing, and name-to-index lookup for row values. Row values
 * given by column name are resolved through the owning row's table: `ColumnIndex` calls
 * `ColumnCollection.FindColumn` and turns a negative result into an `ArgumentException`. The index
 * overloads of `GetValue` and `SetValue` then receive that index. `CheckIndex` bounds an index by
 * the same table's column `Count`. `GetColumnNames` walks the columns by position to collect their
 * names in order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

// Rest of the table, row, column and relationship classes: their properties and queries are read
// from the native geodatabase objects.

namespace ESRI.ArcGISExplorer.Data
{
    public sealed partial class Table
    {
        public string Name { get { EntryPoint(); throw NativeHalf.NotAvailable(); } }

        public string ShortName { get { EntryPoint(); throw NativeHalf.NotAvailable(); } }

        public bool IsSubtyped { get { EntryPoint(); throw NativeHalf.NotAvailable(); } }

        public CoordinateSystem CoordinateSystem { get { EntryPoint(); throw NativeHalf.NotAvailable(); } }

        public GeometryType GeometryType { get { EntryPoint(); throw NativeHalf.NotAvailable(); } }

        private object RootDataContainer { get { throw NativeHalf.NotAvailable(); } }

        private GeodatabaseFolder GetGeodatabaseFolder()
        {
            throw NativeHalf.NotAvailable();
        }

        private static Table OpenTableFromPathAndName(string path, string name)
        {
            throw NativeHalf.NotAvailable();
        }

        internal RowCollection Search(Filter filter, RowAccess access)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }

        public ReadOnlyCollection<TableRelationship> GetTableRelationships(TableRelationshipRole relationshipRole, TableRelationshipType relationshipType)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }

        public Row NewRow()
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// Calls `EntryPoint` first, then hands the table itself to `XmlHelper.ToXml`;
        /// `CreateFromXmlString` reads such text back through `XmlHelper.FromXml&lt;Table&gt;`.
        /// </summary>
        public string ToXmlString()
        {
            EntryPoint();
            return XmlHelper.ToXml(this);
        }

        /// <summary>
        /// Static, so there is no instance to call `EntryPoint` on; the text goes straight to
        /// `XmlHelper.FromXml&lt;Table&gt;`.
        /// </summary>
        public static Table CreateFromXmlString(string xml)
        {
            return XmlHelper.FromXml<Table>(xml);
        }

        internal bool GetLayerConnectionProperties(out DataSourceProperties dataSourceProperties)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class Row
    {
        public Table Table { get { throw NativeHalf.NotAvailable(); } }

        public ESRI.ArcGISExplorer.Geometry.Geometry Geometry { get { throw NativeHalf.NotAvailable(); } }

        public void SetGeometry(ESRI.ArcGISExplorer.Geometry.Geometry geometry)
        {
            throw NativeHalf.NotAvailable();
        }

        public void Delete()
        {
            throw NativeHalf.NotAvailable();
        }

        public void EndEdit()
        {
            throw NativeHalf.NotAvailable();
        }

        private void RollBackRow()
        {
            throw NativeHalf.NotAvailable();
        }

        public RowCollection GetRelatedRows(string relationshipName)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class Column
    {
        public string Name { get { throw NativeHalf.NotAvailable(); } }

        public string AliasName { get { throw NativeHalf.NotAvailable(); } }

        public ColumnType Type { get { throw NativeHalf.NotAvailable(); } }

        internal void Construct()
        {
            throw NativeHalf.NotAvailable();
        }

        public Domain GetDomain()
        {
            throw NativeHalf.NotAvailable();
        }

        public Index CreateIndex(string name)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class ColumnCollection
    {
        public int Count { get { throw NativeHalf.NotAvailable(); } }

        internal Subtypes Subtypes { get { throw NativeHalf.NotAvailable(); } }

        internal void Construct()
        {
            throw NativeHalf.NotAvailable();
        }

        private Column Column(int index)
        {
            throw NativeHalf.NotAvailable();
        }

        public int FindColumn(string columnName)
        {
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// Collects names by position, from 0 to `Count` - 1, taking `Column(i).Name` for each, so
        /// the list follows column order. For example, a `Count` of 3 asks for columns 0, 1 and 2
        /// and returns three names; a `Count` of 0 returns an empty list.
        /// </summary>
        public IEnumerable<string> GetColumnNames()
        {
            // `Count` is read once, so the loop bound and the list's starting capacity come from
            // the same single read.
            int count = Count;
            List<string> names = new List<string>(count);
            for (int i = 0; i < count; i++)
                names.Add(Column(i).Name);
            return names;
        }

        internal static unsafe ColumnCollection CreateColumnCollection(esriGeoDatabase.ITable* pTable)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    internal partial class ColumnHelpers
    {
        internal static unsafe void CreateObjectIdColumn(esriGeoDatabase.IFields* pFields)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class TableRelationship
    {
        public string Name { get { throw NativeHalf.NotAvailable(); } }

        public Table OriginTable { get { throw NativeHalf.NotAvailable(); } }

        public Table DestinationTable { get { throw NativeHalf.NotAvailable(); } }

        public string OriginKeyColumnName { get { throw NativeHalf.NotAvailable(); } }

        public string OriginForeignKeyColumnName { get { throw NativeHalf.NotAvailable(); } }

        public TableRelationshipCardinality Cardinality { get { throw NativeHalf.NotAvailable(); } }

        public TableRelationshipType Type { get { throw NativeHalf.NotAvailable(); } }

        public Table CreateJoinedTable(TableJoinType joinType, Filter filter, string[] columnNames)
        {
            throw NativeHalf.NotAvailable();
        }

        internal static TableRelationship CreateMemoryRelationship(string name, Table originTable, string originKeyColumnName, string originForeignKeyColumnName, Table destinationTable, TableRelationshipCardinality cardinality)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class Raster
    {
        public int ColumnCount { get { throw NativeHalf.NotAvailable(); } }

        public int RowCount { get { throw NativeHalf.NotAvailable(); } }

        public string ShortName { get { throw NativeHalf.NotAvailable(); } }

        public CoordinateSystem CoordinateSystem { get { throw NativeHalf.NotAvailable(); } }

        private static Raster OpenFileGeodatabaseRaster(string path, string name)
        {
            throw NativeHalf.NotAvailable();
        }

        public void BuildPyramids(int levels, bool skipFirst)
        {
            throw NativeHalf.NotAvailable();
        }

        public Bitmap GetBitmap(int width, int height, Color transparentColor)
        {
            throw NativeHalf.NotAvailable();
        }

        public double GetValueAtPoint(ESRI.ArcGISExplorer.Geometry.Point point, int band)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class Geodatabase
    {
        public ReadOnlyCollection<Table> GetTables(TableDiscoveryOptions tableDiscoveryOptions, bool includeRasters)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }

        public ReadOnlyCollection<TableRelationship> GetTableRelationships(TableRelationshipType relationshipType)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }

        public Table OpenTable(string name)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class DataDirectory
    {
        public ReadOnlyCollection<Table> GetTables(TableDiscoveryOptions tableDiscoveryOptions)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class GeodatabaseBrowseInfo
    {
        private Table GetTable(string folderName, string tableName, global::esriGeoDatabase.esriDatasetType datasetType)
        {
            throw NativeHalf.NotAvailable();
        }

        private Raster GetRaster(string folderName, string rasterName, global::esriGeoDatabase.esriDatasetType datasetType)
        {
            throw NativeHalf.NotAvailable();
        }

        private GeodatabaseFolder GetFolder(string folderName, string name, global::esriGeoDatabase.esriDatasetType datasetType)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    internal partial class WorkspaceHelpers
    {
        public static unsafe Table OpenDataset(string containerName, string entityName, esriGeoDatabase.esriDatasetType entityType, esriGeoDatabase.IWorkspace* iWorkspace)
        {
            throw NativeHalf.NotAvailable();
        }

        public static unsafe TableRelationship OpenRelationship(string containerName, string entityName, esriGeoDatabase.esriDatasetType entityType, esriGeoDatabase.IWorkspace* iWorkspace)
        {
            throw NativeHalf.NotAvailable();
        }

        public static unsafe Raster OpenRasterDataset(string containerName, string rasterName, esriGeoDatabase.esriDatasetType entityType, esriGeoDatabase.IWorkspace* iWorkspace)
        {
            throw NativeHalf.NotAvailable();
        }

        private static unsafe string GetWorkspaceFactoryGUIDString(esriGeoDatabase.IWorkspace* iWorkspace)
        {
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// The class id in registry form, upper case. The factory class ids are static data of the
        /// native half.
        /// </summary>
        private static string GuidToUpperString(_GUID guid)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class RowValueCollection
    {
        /// <summary>
        /// The name is resolved before any value is read, so an unknown name fails with
        /// `ArgumentException` and the index overload is never reached.
        /// </summary>
        private object GetValue(string columnName, bool useCodedValue)
        {
            return GetValue(ColumnIndex(columnName), useCodedValue);
        }

        /// <summary>
        /// Same route as `GetValue`: the name becomes an index through `ColumnIndex`, and the index
        /// overload does the write; an unknown name throws before anything is written.
        /// </summary>
        public void SetValue(string columnName, object value, bool usingCodedValue)
        {
            SetValue(ColumnIndex(columnName), value, usingCodedValue);
        }

        /// <summary>
        /// Looks the name up in the columns of the table that owns `_row`. Only a negative result
        /// is treated as missing; any index of zero or more is returned as it is.
        /// </summary>
        private int ColumnIndex(string columnName)
        {
            int index = _row.Table.Columns.FindColumn(columnName);
            // Any negative result, such as -1 for a name "Foo" that no column has, becomes an
            // `ArgumentException` with the message "No column is named Foo" and the parameter name
            // "columnName".
            if (index < 0)
                throw new ArgumentException("No column is named " + columnName, "columnName");
            return index;
        }

        internal static unsafe object GetWrappedValue(esriGeoDatabase.IRow* pRow, int index, bool useCodedValue)
        {
            throw NativeHalf.NotAvailable();
        }

        private static unsafe void SetWrappedValue(esriGeoDatabase.IRow* pRow, int index, object value, bool usingCodedValue)
        {
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// The valid range is 0 to `Count` - 1, read from the row's table each call. With 5
        /// columns, index 4 passes and index 5 or -1 throws `ArgumentOutOfRangeException`.
        /// </summary>
        private void CheckIndex(int index)
        {
            if (index < 0 || index >= _row.Table.Columns.Count)
                throw new ArgumentOutOfRangeException("index");
        }
    }

    internal partial class RowValueCollectionEnumerator
    {
        /// <summary>
        /// Starts at index -1, before the first column, and keeps the row's table's
        /// `ColumnCollection` in `_fields`. A null row throws `NullReferenceException` on the
        /// `row.Table` read.
        /// </summary>
        internal RowValueCollectionEnumerator(Row row)
        {
            _row = row;
            _index = -1;
            _fields = row.Table.Columns;
        }
    }
}
