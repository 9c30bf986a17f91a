using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections.Generic;
using System.Data;

namespace ESRI.ReviewerServer.Framework.Engine.DatabaseSchema
{
    /// <summary>
    /// Interface for a class that manages the database schema of a reviewer workspace
    /// </summary>
    public interface IReviewerSchema 
    {
        /// <summary>
        /// Return a list of all the table names in the workspace.
        /// This should be feature classes and/or tables.
        /// </summary>
        List<string> ReviewerTables { get; }

        /// <summary>
        /// Return the main reviewer table (GDB_ITEMS) in the schema
        /// </summary>
        DataTable MainTable { get; }

        /// <summary>
        /// Ruturn the reviewer checkrun table (checkruns) in the schema
        /// </summary>
        DataTable CheckRunTable { get; }

        /// <summary>
        /// Ruturn the reviewer batch run table (batchrun) in the schema
        /// </summary>
        DataTable BatchRunTable { get; }

        /// <summary>
        /// Each workspace has an ArcSDE table called GDB_ITEMS which contains all
        /// relevent metatdata about a feature class. 
        ///  
        /// This method will query the GDB_ITEMS table and construct a DataTable object
        /// with that metadata. This table can be returned by this method.
        /// </summary>
        /// <param name="sTableName">Name of the table</param>
        /// <returns>DataTable containing the metadata for the provided name</returns>
        DataTable GetDataTable(string sTableName);

        /// <summary>
        /// Each workspace has an ArcSDE table called GDB_ITEMS which contains all
        /// relevent metatdata about a feature class. 
        ///  
        /// This method will query the GDB_ITEMS table and construct a DataTable object
        /// with that metadata. This table can be returned by this method.
        /// </summary>
        /// <param name="sFieldName">Name of the provided field</param>
        /// <returns>DataTable containing the metadata for the provided field</returns>
        DataTable FindTable(string sFieldName);

        /// <summary>
        /// Similiar to FindTable, except that this method is slower, and should only be 
        /// used when the field used is not a unique field name.
        /// 
        /// Depending on the datastore & physical data layout, some fields may appear in
        /// multiple tables. This allows a user to specify the table that's being refered to
        /// by passing in the datatable of the table
        /// </summary>
        /// <param name="sFieldName">Name of the provided field</param>
        /// <param name="dataTable">Table where field exists</param>
        /// <returns>DataTable containing the metadata for the provided field</returns>
        DataTable FindTableWithAttributeColumn(string sFieldName, DataTable dataTable);

        /// <summary>
        /// Return the list of tables that are spatial tables in the workspace and not part 
        /// of any dataset.
        /// 
        /// This is extremely beneficial if you need to run a process on all the spatial features in
        /// a workspace and it does not matter what dataset any tables belongs to, but you will need 
        /// to keep track of the feature datasets for several fucntions.
        /// </summary>
        IList<DataTable> SpatialTables { get; }
        
        /// <summary>
        /// For all the spatial tables inside the workspace that belong to feature datasets, the feature dataset is returned.
        /// 
        /// If there is only one, the name of the dataset will be returned. If there are more than one dataset with spatial
        /// objects, then an empty string will be returned.
        /// </summary>
        string FeatureDatasetForSpatial { get; }

        /// <summary>
        /// Returns the RELATIONSHIP that's defined in the workspace.
        /// </summary>
        /// <param name="ParentTable">Name of the parent table in the relationship</param>
        /// <param name="RelatedTable">Name of the child table in the relationship</param>
        /// <returns>DataRelation that defines the relationship between the parent & child table</returns>
        DataRelation GetRelation(string ParentTable, string RelatedTable);

        /// <summary>
        /// Constructs the string needed to build the FROM portion of the SQL statement used
        /// in server. Certain tables, such as the reviewer table need to be represented by 
        /// a subquery version of the reviewer table.
        /// </summary>
        /// <param name="lstTables">.NET StringList of the table names that will be included in the FROM segement of the query</param>
        /// <param name="sTablePrefix">User name to be the selected enterprise/rdbms</param>
        /// <returns>String - wholesale FROM segment of the SQL statment</returns>
        string MakeQueryDefTableString(IList<string> lstTables, string sTablePrefix);

        /// <summary>
        /// Constructs the WHERE portion of a SQL statement that will join two tables together.
        /// Are you joining the right tables?  Use GetRelation.
        /// </summary>
        /// <param name="sParentTable">Name of the origin table in the relationship</param>
        /// <param name="sRelatedTable">Name of the destination table in the relationship</param>
        /// <param name="sTablePrefix">User name to be the selected enterprise/rdbms</param>
        /// <returns>String - WHERE segment of the SQL statment that will join the two tables together.</returns>
        string GetJoinWhereClause(string sParentTable, string sRelatedTable, string sTablePrefix);

        /// <summary>
        /// Determines if the two tables that are being joined together require join table to perform the operation.
        /// 
        /// All databases that do not natively support relationships will require a join table to be defined in 
        /// order to join two tables together properly.
        /// </summary>
        /// <param name="sParentTable">Name of the origin table in the relationship</param>
        /// <param name="sRelatedTable">Name of the destination table in the relationship</param>
        /// <returns>String -  Name of the table that should be used to perform a join for the two tables. Null/Empty if no intermediate tables are required.</returns>
        string HasIntermediateTable(string sParentTable, string sRelatedTable);

        /// <summary>
        /// Builds the WHERE segment of the SQL used to dynnamically filter results when only reporting on 
        /// one severity value.
        /// </summary>
        /// <param name="sSeverityValue">Integer of the severity level you want build the WHERE clause around</param>
        /// <param name="connectionDBMS">Database platform - used for special formating in the WHERE clause</param>
        string GetSeverityWhereClause(string sSeverityValue, esriConnectionDBMS connectionDBMS);

        /// <summary>
        /// Depending on the database, you may need to alter the SELECT component of a SQL statement
        /// to perfomr some type of alteration to a field. This method allows the user to specify
        /// what if any custom formating is required on the REVIEWER_SEVERITY field for the RDBMS 
        /// platform.
        /// </summary>
        /// <param name="connectionDBMS">Type of database used when adding notation to distinguish tables</param>
        string GetSeveritySelectClause(esriConnectionDBMS connectionDBMS);

        /// <summary>
        /// Applies a database formula to an input expression and returns the resulting SELECT text.
        /// It complements GetSeveritySelectClause, which supplies the formatting specific to each
        /// RDBMS.
        /// </summary>
        string RunSelectFormula(string sInput, string sFormula);

        /// <summary>
        /// Takes the providied table name and field name, then returns a string with the table name and field name
        ///  concatentated together. Same as GetFullyQualifiedTableName but with the additional physical table name.
        ///  The return value will be [UserName].[PhysicalTableName].[ColumnName]
        /// </summary>
        /// <param name="sTablePrefix">User name to be the selected enterprise/rdbms</param>
        /// <param name="sTableName">Table name to used to build the String</param>
        /// <param name="sColumnName">Field name to used to build the String</param>
        string GetFullyQualifiedFieldName(string sTablePrefix, string sTableName, string sColumnName);

        /// <summary>
        /// Takes the providied table prefix and table name, then returns a string with the prefix and table name
        ///  concatentated together.
        /// </summary>
        /// <param name="sTablePrefix">User name to be the selected enterprise/rdbms</param>
        /// <param name="sTableName">Table name to used to build the String</param>
        string GetFullyQualifiedTableName(string sTablePrefix, string sTableName);

        /// <summary>
        /// Return a list of user defined field names.
        /// </summary>
        IList<string> CustomFieldNames { get; set; }         
        /// <summary>
        /// Return a dict, Key is fieldname. Value is field type.
        /// </summary>
        Dictionary<string, Type> CustomFields { get; set; }

        /// <summary>
        /// Return DB specific max-node-count for where clause.
        /// </summary>
        int DBLimitOracleWhereClauseMaxNodeCount { get; }

        /// <summary>
        /// Extracts the field name from a fully qualified field name.
        /// </summary>
        string ExtractFieldName(string sFullyQualifiedFieldName, string sTableList);
    }
}
