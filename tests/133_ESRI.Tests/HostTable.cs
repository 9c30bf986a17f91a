/*
 * Presents a DataTable as a geodatabase table. HostFields builds one field per column at
 * construction, and RowCount evaluates the where clause with DataTable.Select. Search only records
 * the where clause and hands back no cursor, and the table's HostWorkspace answers nothing but the
 * SQL wildcard characters. ITable and IClass share the same fields and the fixed OID field name,
 * and every other member throws NotSupportedException, so a test fails at once if the code it
 * drives reaches beyond this subset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// The host's table: its rows are a DataTable, its where clauses are evaluated by DataTable.Select, and the last
    /// search it was asked for is kept.
    /// </summary>
    internal class HostTable : ITable, IDataset
    {
        /// <summary>
        /// Subsets is not supported; code that enumerates child datasets fails here.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { get { throw new System.NotSupportedException(); } }
        /// <summary>
        /// The DataTable is held, not copied, so rows the test adds or removes later still count in
        /// RowCount.
        /// </summary>
        private readonly DataTable m_oRows;
        /// <summary>
        /// Built once from the columns present at construction; columns added to the DataTable
        /// afterwards never appear as fields.
        /// </summary>
        private readonly HostFields m_oFields;
        /// <summary>
        /// One workspace per table, returned by IDataset.Workspace so callers can ask it for SQL
        /// syntax.
        /// </summary>
        private readonly HostWorkspace m_oWorkspace = new HostWorkspace();

        public HostTable(DataTable oRows)
        {
            m_oRows = oRows;
            m_oFields = new HostFields(oRows);
        }

        /// <summary>
        /// Null until the first Search; each later Search overwrites it, so a test sees only the
        /// last clause.
        /// </summary>
        public string LastSearchWhereClause { get; private set; }

        /// <summary>
        /// Rows can't be fetched by ID or inserted; only counting and recording searches are
        /// supported.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.GetRows(object oids, bool Recycling) { throw new NotSupportedException(); }
        ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Insert(bool useBuffering) { throw new NotSupportedException(); }
        /// <summary>
        /// Search returns a null cursor, so the caller must not read rows from it; a null
        /// QueryFilter throws NullReferenceException before anything is recorded.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Search(ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, bool Recycling) { LastSearchWhereClause = QueryFilter.WhereClause; return null; }
        /// <summary>
        /// Update cursors are not supported.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Update(ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, bool Recycling) { throw new NotSupportedException(); }
        /// <summary>
        /// Copying the dataset is not supported.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDataset.Copy(string copyName, ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace) { throw new NotSupportedException(); }
        /// <summary>
        /// The IClass and ITable views return the same HostFields instance, so both see identical
        /// field indexes.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { get { return m_oFields; } }
        ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.ITable.Fields { get { return m_oFields; } }
        /// <summary>
        /// No index information is kept.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.ITable.Indexes { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Rows can't be created or read back as IRow objects; the data lives only in the
        /// DataTable.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.Geodatabase.ITable.CreateRow() { throw new NotSupportedException(); }
        ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.Geodatabase.ITable.GetRow(long OID) { throw new NotSupportedException(); }
        ESRI.ArcGIS.Geodatabase.IRowBuffer ESRI.ArcGIS.Geodatabase.ITable.CreateRowBuffer() { throw new NotSupportedException(); }
        /// <summary>
        /// Selection sets are not supported; code that needs matching rows has only RowCount and
        /// Search.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.ITable.Select(ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType selType, ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer) { throw new NotSupportedException(); }
        /// <summary>
        /// Returns the same HostWorkspace on every call.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { get { return m_oWorkspace; } }
        /// <summary>
        /// Dataset type, full name, extension data and class IDs are not supported.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.ITable.ExtensionProperties { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.CLSID { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.EXTCLSID { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Each check for copy, delete or rename permission throws.
        /// </summary>
        bool ESRI.ArcGIS.Geodatabase.IDataset.CanCopy() { throw new NotSupportedException(); }
        bool ESRI.ArcGIS.Geodatabase.IDataset.CanDelete() { throw new NotSupportedException(); }
        bool ESRI.ArcGIS.Geodatabase.IDataset.CanRename() { throw new NotSupportedException(); }
        /// <summary>
        /// HasOID throws even though OIDFieldName answers.
        /// </summary>
        bool ESRI.ArcGIS.Geodatabase.ITable.HasOID { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Both FindField views delegate to HostFields: the match ignores case, and the result is
        /// -1 when no column has that name.
        /// </summary>
        int ESRI.ArcGIS.Geodatabase.IClass.FindField(string Name) { return m_oFields.FindField(Name); }
        int ESRI.ArcGIS.Geodatabase.ITable.FindField(string Name) { return m_oFields.FindField(Name); }
        /// <summary>
        /// The where clause runs through DataTable.Select, so it must be valid DataTable expression
        /// syntax, including LIKE with the % wildcard that HostWorkspace reports. For example, rows
        /// with POP 500 and 2000 and the clause POP &gt; 1000 give 1, and a clause the expression
        /// parser rejects throws from here.
        /// </summary>
        long ESRI.ArcGIS.Geodatabase.ITable.RowCount(ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter) { return m_oRows.Select(QueryFilter.WhereClause).Length; }
        /// <summary>
        /// Extension and category are not supported.
        /// </summary>
        object ESRI.ArcGIS.Geodatabase.ITable.Extension { get { throw new NotSupportedException(); } }
        string ESRI.ArcGIS.Geodatabase.IDataset.Category { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Name is the DataTable's TableName.
        /// </summary>
        string ESRI.ArcGIS.Geodatabase.IDataset.Name { get { return m_oRows.TableName; } }
        /// <summary>
        /// BrowseName can be read but not set.
        /// </summary>
        string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { get { return m_oRows.TableName; } set { throw new NotSupportedException(); } }
        /// <summary>
        /// The OID field is always reported as OBJECTID, whether or not the DataTable has such a
        /// column; FindField returns -1 for it when the column is absent.
        /// </summary>
        string ESRI.ArcGIS.Geodatabase.ITable.OIDFieldName { get { return "OBJECTID"; } }
        /// <summary>
        /// Schema changes through IClass are not supported.
        /// </summary>
        void ESRI.ArcGIS.Geodatabase.IClass.AddField(ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.IClass.AddIndex(ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.IClass.DeleteField(ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.IClass.DeleteIndex(ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        /// <summary>
        /// Deleting or renaming the dataset is not supported.
        /// </summary>
        void ESRI.ArcGIS.Geodatabase.IDataset.Delete() { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.IDataset.Rename(string Name) { throw new NotSupportedException(); }
        /// <summary>
        /// Schema changes through ITable are not supported either.
        /// </summary>
        void ESRI.ArcGIS.Geodatabase.ITable.AddField(ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.AddIndex(ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.DeleteField(ESRI.ArcGIS.Geodatabase.IField Field) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.DeleteIndex(ESRI.ArcGIS.Geodatabase.IIndex Index) { throw new NotSupportedException(); }
        /// <summary>
        /// Bulk delete and update by filter are not supported; this class never changes the
        /// DataTable.
        /// </summary>
        void ESRI.ArcGIS.Geodatabase.ITable.DeleteSearchedRows(ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ITable.UpdateSearchedRows(ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, ESRI.ArcGIS.Geodatabase.IRowBuffer buffer) { throw new NotSupportedException(); }
        /// <summary>
        /// These IClass members mirror the ITable ones: class IDs, extension, HasOID and indexes
        /// throw, and the OID field name is the same fixed OBJECTID.
        /// </summary>
        ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { get { throw new NotSupportedException(); } }
        object ESRI.ArcGIS.Geodatabase.IClass.Extension { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { get { throw new NotSupportedException(); } }
        bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { get { throw new NotSupportedException(); } }
        string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { get { return "OBJECTID"; } }
    }

    /// <summary>
    /// Only GetSpecialCharacter is answered; every other member throws NotSupportedException, so
    /// the workspace can be asked for wildcards and nothing more.
    /// </summary>
    internal class HostWorkspace : IWorkspace, ISQLSyntax
    {
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IWorkspace.get_DatasetNames(ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType) { throw new NotSupportedException(); }
        ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IWorkspace.get_Datasets(ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType) { throw new NotSupportedException(); }
        ESRI.ArcGIS.Geodatabase.IWorkspaceFactory ESRI.ArcGIS.Geodatabase.IWorkspace.WorkspaceFactory { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.Geodatabase.esriWorkspaceType ESRI.ArcGIS.Geodatabase.IWorkspace.Type { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetKeywords() { throw new NotSupportedException(); }
        ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IWorkspace.ConnectionProperties { get { throw new NotSupportedException(); } }
        bool ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetDelimitedIdentifierCase() { throw new NotSupportedException(); }
        bool ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetIdentifierCase() { throw new NotSupportedException(); }
        bool ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetStringComparisonCase() { throw new NotSupportedException(); }
        bool ESRI.ArcGIS.Geodatabase.IWorkspace.Exists() { throw new NotSupportedException(); }
        bool ESRI.ArcGIS.Geodatabase.IWorkspace.IsDirectory() { throw new NotSupportedException(); }
        int ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetSupportedClauses() { throw new NotSupportedException(); }
        int ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetSupportedPredicates() { throw new NotSupportedException(); }
        string ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetFunctionName(ESRI.ArcGIS.Geodatabase.esriSQLFunctionName sqlFunc) { throw new NotSupportedException(); }
        string ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetInvalidCharacters() { throw new NotSupportedException(); }
        string ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetInvalidStartingCharacters() { throw new NotSupportedException(); }
        /// <summary>
        /// The many-character wildcard is %, the single-character one is _, and any other kind gets
        /// an empty string.
        /// </summary>
        string ESRI.ArcGIS.Geodatabase.ISQLSyntax.GetSpecialCharacter(ESRI.ArcGIS.Geodatabase.esriSQLSpecialCharacters sqlSC) { return sqlSC == ESRI.ArcGIS.Geodatabase.esriSQLSpecialCharacters.esriSQL_WildcardManyMatch ? "%" : sqlSC == ESRI.ArcGIS.Geodatabase.esriSQLSpecialCharacters.esriSQL_WildcardSingleMatch ? "_" : ""; }
        string ESRI.ArcGIS.Geodatabase.ISQLSyntax.QualifyColumnName(string TableName, string columnName) { throw new NotSupportedException(); }
        string ESRI.ArcGIS.Geodatabase.ISQLSyntax.QualifyTableName(string dbName, string OwnerName, string TableName) { throw new NotSupportedException(); }
        string ESRI.ArcGIS.Geodatabase.IWorkspace.PathName { get { throw new NotSupportedException(); } }
        void ESRI.ArcGIS.Geodatabase.ISQLSyntax.ParseColumnName(string FullName, out string dbName, out string OwnerName, out string TableName, out string columnName) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.ISQLSyntax.ParseTableName(string FullName, out string dbName, out string OwnerName, out string TableName) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.IWorkspace.ExecuteSQL(string sqlStmt) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// One field per DataTable column, in column order, so a field's index equals its column's
    /// ordinal.
    /// </summary>
    internal class HostFields : IFields
    {
        private readonly List<IField> m_oFields = new List<IField>();

        public HostFields(DataTable oRows)
        {
            // A string column becomes a String field and every other column type becomes Integer,
            // so a double or DateTime column is reported as Integer too.
            foreach (DataColumn oColumn in oRows.Columns)
                m_oFields.Add(new HostField(oColumn.ColumnName, oColumn.DataType == typeof(string) ? esriFieldType.esriFieldTypeString : esriFieldType.esriFieldTypeInteger));
        }

        /// <summary>
        /// The search by name ignores case; FindIndex gives -1 when no field matches.
        /// </summary>
        public int FindField(string Name)
        {
            return m_oFields.FindIndex(f => string.Equals(f.Name, Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// An index outside 0..FieldCount-1 throws ArgumentOutOfRangeException.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IField ESRI.ArcGIS.Geodatabase.IFields.get_Field(int Index) { return m_oFields[Index]; }
        int ESRI.ArcGIS.Geodatabase.IFields.FindField(string Name) { return FindField(Name); }
        /// <summary>
        /// Alias and qualified-name lookups are not supported.
        /// </summary>
        int ESRI.ArcGIS.Geodatabase.IFields.FindFieldByAliasName(string Name) { throw new NotSupportedException(); }
        void ESRI.ArcGIS.Geodatabase.IFields.FindFieldIgnoreQualification(ESRI.ArcGIS.Geodatabase.ISQLSyntax sqlSyntax, string Name, out int Index) { throw new NotSupportedException(); }
        int ESRI.ArcGIS.Geodatabase.IFields.FieldCount { get { return m_oFields.Count; } }
    }

    /// <summary>
    /// Answers only name, type and alias; the other members throw.
    /// </summary>
    internal class HostField : IField
    {
        private readonly string m_strName;
        private readonly esriFieldType m_eType;

        public HostField(string strName, esriFieldType eType)
        {
            m_strName = strName;
            m_eType = eType;
        }

        /// <summary>
        /// Value checks are not supported, so code that validates values against the field fails
        /// here.
        /// </summary>
        bool ESRI.ArcGIS.Geodatabase.IField.CheckValue(object Value) { throw new NotSupportedException(); }
        ESRI.ArcGIS.Geodatabase.esriFieldType ESRI.ArcGIS.Geodatabase.IField.Type { get { return m_eType; } }
        /// <summary>
        /// Precision, scale, geometry definition, default value, editability, nullability, domain,
        /// length and required state are not supported.
        /// </summary>
        int ESRI.ArcGIS.Geodatabase.IField.Precision { get { throw new NotSupportedException(); } }
        int ESRI.ArcGIS.Geodatabase.IField.Scale { get { throw new NotSupportedException(); } }
        ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.Geodatabase.IField.GeometryDef { get { throw new NotSupportedException(); } }
        /// <summary>
        /// The alias is the name lower-cased with invariant rules, so POP has the alias pop on
        /// every culture.
        /// </summary>
        string ESRI.ArcGIS.Geodatabase.IField.AliasName { get { return m_strName.ToLowerInvariant(); } }
        object ESRI.ArcGIS.Geodatabase.IField.DefaultValue { get { throw new NotSupportedException(); } }
        bool ESRI.ArcGIS.Geodatabase.IField.Editable { get { throw new NotSupportedException(); } }
        bool ESRI.ArcGIS.Geodatabase.IField.IsNullable { get { throw new NotSupportedException(); } }
        string ESRI.ArcGIS.Geodatabase.IField.Name { get { return m_strName; } }
        ESRI.ArcGIS.Geodatabase.IDomain ESRI.ArcGIS.Geodatabase.IField.Domain { get { throw new NotSupportedException(); } }
        int ESRI.ArcGIS.Geodatabase.IField.Length { get { throw new NotSupportedException(); } }
        bool ESRI.ArcGIS.Geodatabase.IField.Required { get { throw new NotSupportedException(); } }
        bool ESRI.ArcGIS.Geodatabase.IField.DomainFixed { get { throw new NotSupportedException(); } }
    }
}
