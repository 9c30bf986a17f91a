/*
 * Serves a report an in-memory table through the geodatabase interfaces: StandInTable holds named,
 * typed fields and rows of values, StandInCursor walks those rows, and StandInRow reads and writes
 * its values by field index. Rows keep their value arrays and each cursor keeps the table's own
 * row list, so a change through set_Value, or a row added after Search, is seen by later reads.
 * RowCount ignores its filter as well. Schema changes, editing, storing, selection and workspace
 * access throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ReportWriter.Tests
{
    /// <summary>
    /// A plain table the test hands the report: named fields (the first is the object id) and rows of values, in the
    /// order they were added. Search hands out every row and keeps the where clause it was given.
    /// </summary>
    internal class StandInTable : ITable, IDataset
    {
        /// <summary>
        /// The implementations are explicit throughout, so these members are reached only through
        /// ITable, IClass or IDataset references, not on StandInTable itself.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { get { throw new System.NotSupportedException(); } }
        /// <summary>
        /// Answered by both IDataset.Name and BrowseName.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Built once in the constructor; ITable.Fields, IClass.Fields, the cursors and the rows
        /// all return this same instance.
        /// </summary>
        private readonly StandInFields fields;
        /// <summary>
        /// Cursors get this list itself, not a copy, so a row added later is returned by an
        /// existing cursor's next NextRow call, even one that has already returned null.
        /// </summary>
        private readonly List<IRow> rows = new List<IRow>();

        /// <summary>
        /// Nothing ties the definitions to the row values, and duplicate names are kept, with
        /// FindField then returning the first. The first value of each row is read as its OID,
        /// whatever the first field is named or typed.
        /// </summary>
        public StandInTable(string name, params KeyValuePair<string, esriFieldType>[] fieldDefs)
        {
            this.name = name;
            fields = new StandInFields(fieldDefs);
        }

        /// <summary>
        /// Set by every Search, to null when the filter is null; RowCount and GetRow leave it
        /// unchanged.
        /// </summary>
        public string LastWhereClause { get; private set; }

        /// <summary>
        /// The params array becomes the row's storage without a copy, so an object[] passed
        /// directly is the very array that later set_Value calls write into. Fewer values than
        /// fields make reads of the missing indexes throw IndexOutOfRangeException.
        /// </summary>
        public void AddRow(params object[] values)
        {
            rows.Add(new StandInRow(this, values));
        }

        global::ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.ITable.Fields { get { return fields; } }
        global::ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.ITable.Indexes { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Reported as present and named OBJECTID whatever the first field is called;
        /// FindField("OBJECTID") finds it only if a field really has that name.
        /// </summary>
        bool ESRI.ArcGIS.Geodatabase.ITable.HasOID { get { return true; } }
        string ESRI.ArcGIS.Geodatabase.ITable.OIDFieldName { get { return "OBJECTID"; } }
        global::ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.CLSID { get { throw new NotSupportedException(); } }
        global::ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.EXTCLSID { get { throw new NotSupportedException(); } }
        object ESRI.ArcGIS.Geodatabase.ITable.Extension { get { throw new NotSupportedException(); } }
        global::ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.ITable.ExtensionProperties { get { throw new NotSupportedException(); } }
        /// <summary>
        /// The same lookup as IFields.FindField: case-insensitive, and -1 when no field matches.
        /// </summary>
        int ESRI.ArcGIS.Geodatabase.ITable.FindField(string Name) { return ((IFields)fields).FindField(Name); }
        void ESRI.ArcGIS.Geodatabase.ITable.AddField(global::ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.DeleteField(global::ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.AddIndex(global::ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.DeleteIndex(global::ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.Geodatabase.ITable.CreateRow() { throw new NotSupportedException(); }
        /// <summary>
        /// A linear scan by OID in which the first match wins, and null when none matches; e.g.
        /// rows added as (1, ...) and (2, ...) make GetRow(2) return the second. A row whose first
        /// value Convert.ToInt64 cannot read makes the scan throw when it reaches that row.
        /// </summary>
        global::ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.Geodatabase.ITable.GetRow(long OID) { foreach (StandInRow row in rows) if (((IRow)row).OID == OID) return row; return null; }
        global::ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.GetRows(object oids, bool Recycling) { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.IRowBuffer ESRI.ArcGIS.Geodatabase.ITable.CreateRowBuffer() { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.UpdateSearchedRows(global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, global::ESRI.ArcGIS.Geodatabase.IRowBuffer buffer) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.DeleteSearchedRows(global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter) { throw new NotSupportedException(); }
        /// <summary>
        /// The filter is not applied: the answer is always the total number of added rows.
        /// </summary>
        long ESRI.ArcGIS.Geodatabase.ITable.RowCount(global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter) { return rows.Count; }
        /// <summary>
        /// Each call returns a new cursor that starts at the first row. Recycling has no effect,
        /// since the cursor hands out the stored row objects themselves.
        /// </summary>
        global::ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Search(global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, bool Recycling) { LastWhereClause = QueryFilter == null ? null : QueryFilter.WhereClause; return new StandInCursor(this, rows); }
        global::ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Update(global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, bool Recycling) { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Insert(bool useBuffering) { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.ITable.Select(global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, global::ESRI.ArcGIS.Geodatabase.esriSelectionType selType, global::ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, global::ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer) { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.IFields global::ESRI.ArcGIS.Geodatabase.IClass.Fields { get { return fields; } }
        global::ESRI.ArcGIS.Geodatabase.IIndexes global::ESRI.ArcGIS.Geodatabase.IClass.Indexes { get { throw new NotSupportedException(); } }
        bool global::ESRI.ArcGIS.Geodatabase.IClass.HasOID { get { return true; } }
        string global::ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { get { return "OBJECTID"; } }
        global::ESRI.ArcGIS.esriSystem.UID global::ESRI.ArcGIS.Geodatabase.IClass.CLSID { get { throw new NotSupportedException(); } }
        global::ESRI.ArcGIS.esriSystem.UID global::ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { get { throw new NotSupportedException(); } }
        object global::ESRI.ArcGIS.Geodatabase.IClass.Extension { get { throw new NotSupportedException(); } }
        global::ESRI.ArcGIS.esriSystem.IPropertySet global::ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { get { throw new NotSupportedException(); } }
        int global::ESRI.ArcGIS.Geodatabase.IClass.FindField(string Name) { return ((IFields)fields).FindField(Name); }
        void global::ESRI.ArcGIS.Geodatabase.IClass.AddField(global::ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.IClass.DeleteField(global::ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.IClass.AddIndex(global::ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.IClass.DeleteIndex(global::ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.esriDatasetType global::ESRI.ArcGIS.Geodatabase.IDataset.Type { get { return esriDatasetType.esriDTTable; } }
        string global::ESRI.ArcGIS.Geodatabase.IDataset.Name { get { return name; } }
        global::ESRI.ArcGIS.esriSystem.IName global::ESRI.ArcGIS.Geodatabase.IDataset.FullName { get { throw new NotSupportedException(); } }
        string global::ESRI.ArcGIS.Geodatabase.IDataset.Category { get { throw new NotSupportedException(); } }
        global::ESRI.ArcGIS.Geodatabase.IWorkspace global::ESRI.ArcGIS.Geodatabase.IDataset.Workspace { get { throw new NotSupportedException(); } }
        /// <summary>
        /// The setter discards the value, so BrowseName keeps reporting the name given to the
        /// constructor.
        /// </summary>
        string global::ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { get { return name; } set { } }
        bool global::ESRI.ArcGIS.Geodatabase.IDataset.CanCopy() { throw new NotSupportedException(); }
        global::ESRI.ArcGIS.Geodatabase.IDataset global::ESRI.ArcGIS.Geodatabase.IDataset.Copy(string copyName, global::ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace) { throw new NotSupportedException(); }
        bool global::ESRI.ArcGIS.Geodatabase.IDataset.CanDelete() { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.IDataset.Delete() { throw new NotSupportedException(); }
        bool global::ESRI.ArcGIS.Geodatabase.IDataset.CanRename() { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.IDataset.Rename(string Name) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Keeps the fields in definition order; these positions are the indexes used into row values.
    /// </summary>
    internal class StandInFields : IFields
    {
        private readonly List<IField> list = new List<IField>();

        public StandInFields(KeyValuePair<string, esriFieldType>[] fieldDefs)
        {
            foreach (KeyValuePair<string, esriFieldType> def in fieldDefs)
                list.Add(new StandInField(def.Key, def.Value));
        }

        int global::ESRI.ArcGIS.Geodatabase.IFields.FieldCount { get { return list.Count; } }
        /// <summary>
        /// A bad index throws ArgumentOutOfRangeException from the list.
        /// </summary>
        global::ESRI.ArcGIS.Geodatabase.IField global::ESRI.ArcGIS.Geodatabase.IFields.get_Field(int Index) { return list[Index]; }
        /// <summary>
        /// An ordinal, case-insensitive match on Name; e.g. "objectid" finds a field defined as
        /// "OBJECTID" at index 0, and an unknown name gives -1.
        /// </summary>
        int global::ESRI.ArcGIS.Geodatabase.IFields.FindField(string Name) { return list.FindIndex(f => string.Equals(((IField)f).Name, Name, StringComparison.OrdinalIgnoreCase)); }
        int global::ESRI.ArcGIS.Geodatabase.IFields.FindFieldByAliasName(string Name) { return list.FindIndex(f => string.Equals(((IField)f).AliasName, Name, StringComparison.OrdinalIgnoreCase)); }
        void global::ESRI.ArcGIS.Geodatabase.IFields.FindFieldIgnoreQualification(global::ESRI.ArcGIS.Geodatabase.ISQLSyntax sqlSyntax, string Name, out int Index) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Derives every property from its name and type: an OID field is required and not editable, a
    /// string field has length 50, and every field is nullable, with no default, domain or
    /// geometry, and an alias equal to its name.
    /// </summary>
    internal class StandInField : IField
    {
        private readonly string name;
        private readonly esriFieldType type;

        public StandInField(string name, esriFieldType type)
        {
            this.name = name;
            this.type = type;
        }

        global::ESRI.ArcGIS.Geodatabase.esriFieldType global::ESRI.ArcGIS.Geodatabase.IField.Type { get { return type; } }
        int global::ESRI.ArcGIS.Geodatabase.IField.Precision { get { return 0; } }
        int global::ESRI.ArcGIS.Geodatabase.IField.Scale { get { return 0; } }
        global::ESRI.ArcGIS.Geodatabase.IGeometryDef global::ESRI.ArcGIS.Geodatabase.IField.GeometryDef { get { return null; } }
        string global::ESRI.ArcGIS.Geodatabase.IField.AliasName { get { return name; } }
        object global::ESRI.ArcGIS.Geodatabase.IField.DefaultValue { get { return null; } }
        bool global::ESRI.ArcGIS.Geodatabase.IField.Editable { get { return type != esriFieldType.esriFieldTypeOID; } }
        bool global::ESRI.ArcGIS.Geodatabase.IField.IsNullable { get { return true; } }
        string global::ESRI.ArcGIS.Geodatabase.IField.Name { get { return name; } }
        global::ESRI.ArcGIS.Geodatabase.IDomain global::ESRI.ArcGIS.Geodatabase.IField.Domain { get { return null; } }
        int global::ESRI.ArcGIS.Geodatabase.IField.Length { get { return type == esriFieldType.esriFieldTypeString ? 50 : 0; } }
        bool global::ESRI.ArcGIS.Geodatabase.IField.Required { get { return type == esriFieldType.esriFieldTypeOID; } }
        bool global::ESRI.ArcGIS.Geodatabase.IField.DomainFixed { get { return false; } }
        bool global::ESRI.ArcGIS.Geodatabase.IField.CheckValue(object Value) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Moves forward only and has no reset, so the rows are read again through a fresh Search.
    /// </summary>
    internal class StandInCursor : ICursor
    {
        private readonly ITable table;
        private readonly List<IRow> rows;
        /// <summary>
        /// Index of the next row to hand out; it never moves past rows.Count.
        /// </summary>
        private int next;

        public StandInCursor(ITable table, List<IRow> rows)
        {
            this.table = table;
            this.rows = rows;
        }

        /// <summary>
        /// Field lookups go to the table's fields, so the indexes a cursor gives match row value
        /// indexes.
        /// </summary>
        int global::ESRI.ArcGIS.Geodatabase.ICursor.FindField(string Name) { return table.Fields.FindField(Name); }
        global::ESRI.ArcGIS.Geodatabase.IFields global::ESRI.ArcGIS.Geodatabase.ICursor.Fields { get { return table.Fields; } }
        /// <summary>
        /// Returns rows in list order and then null on every call past the end; e.g. with two rows
        /// it gives row 0, row 1, null, null.
        /// </summary>
        global::ESRI.ArcGIS.Geodatabase.IRow global::ESRI.ArcGIS.Geodatabase.ICursor.NextRow() { return next < rows.Count ? rows[next++] : null; }
        void global::ESRI.ArcGIS.Geodatabase.ICursor.UpdateRow(global::ESRI.ArcGIS.Geodatabase.IRow Row) { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.ICursor.DeleteRow() { throw new NotSupportedException(); }
        object global::ESRI.ArcGIS.Geodatabase.ICursor.InsertRow(global::ESRI.ArcGIS.Geodatabase.IRowBuffer buffer) { throw new NotSupportedException(); }
        /// <summary>
        /// Nothing is buffered, so Flush has nothing to write.
        /// </summary>
        void global::ESRI.ArcGIS.Geodatabase.ICursor.Flush() { }
    }

    /// <summary>
    /// Implements IRow and IRowBuffer over one value array, so a write through either interface is
    /// seen by both.
    /// </summary>
    internal class StandInRow : IRow, IRowBuffer
    {
        private readonly ITable table;
        private readonly object[] values;

        public StandInRow(ITable table, object[] values)
        {
            this.table = table;
            this.values = values;
        }

        global::ESRI.ArcGIS.Geodatabase.IFields global::ESRI.ArcGIS.Geodatabase.IRow.Fields { get { return table.Fields; } }
        bool global::ESRI.ArcGIS.Geodatabase.IRow.HasOID { get { return true; } }
        /// <summary>
        /// Convert.ToInt64 accepts an int, a long or a numeric string, e.g. 7 or "7" gives 7, and a
        /// null first value gives 0.
        /// </summary>
        long global::ESRI.ArcGIS.Geodatabase.IRow.OID { get { return Convert.ToInt64(values[0]); } }
        global::ESRI.ArcGIS.Geodatabase.ITable global::ESRI.ArcGIS.Geodatabase.IRow.Table { get { return table; } }
        /// <summary>
        /// Store and Delete throw, so edits stay in the value array and go nowhere else.
        /// </summary>
        void global::ESRI.ArcGIS.Geodatabase.IRow.Store() { throw new NotSupportedException(); }
        void global::ESRI.ArcGIS.Geodatabase.IRow.Delete() { throw new NotSupportedException(); }
        object global::ESRI.ArcGIS.Geodatabase.IRow.get_Value(int Index) { return values[Index]; }
        /// <summary>
        /// No type or editability check is made: even index 0 can be overwritten, which changes
        /// what OID returns.
        /// </summary>
        void global::ESRI.ArcGIS.Geodatabase.IRow.set_Value(int Index, object Value) { values[Index] = Value; }
        global::ESRI.ArcGIS.Geodatabase.IFields global::ESRI.ArcGIS.Geodatabase.IRowBuffer.Fields { get { return table.Fields; } }
        object global::ESRI.ArcGIS.Geodatabase.IRowBuffer.get_Value(int Index) { return values[Index]; }
        void global::ESRI.ArcGIS.Geodatabase.IRowBuffer.set_Value(int Index, object Value) { values[Index] = Value; }
    }
}
