using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections.Generic;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    /// <summary>
    /// Interface for a single filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilter
    {
        /// <summary>
        /// The table name this filter applies too.
        /// For results, the table name is FILTER TABLE
        /// </summary>
        string TableName { get; set; }

        /// <summary>
        /// Returns a WHERE clause statment 
        /// Handles database specific syntax for WHERE clauses
        /// 
        /// Supported platforms:
        ///     Flat Files
        ///     ArcSDE-SQLServer
        ///     ArcSDE-Oracle
        ///     ArcSDE-Postgres
        /// </summary>
        /// <param name="connectionDBMS">Datasource DBMS enum</param>
        /// <returns>WHERE clause string</returns>
        string GetWhereClause(esriConnectionDBMS connectionDBMS);
    }

    /// <summary>
    /// Interface for a single attribute filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilterAttribute : IRevFilter
    {
        /// <summary>
        /// The name of the field to filter on
        /// </summary>
        string FieldName { get; set; }
    }

    /// <summary>
    /// Interface for a single attribute value filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilterAttributeValue : IRevFilterAttribute
    {
        /// <summary>
        /// The value of the field being filtered on
        /// </summary>
        Object Value { get; set; }

        /// <summary>
        /// Setter for Filter properties
        /// </summary>
        /// <param name="sTableName">Origin Table of error results</param>
        /// <param name="sFieldName">Field to perform filter on</param>
        /// <param name="value">Value of the field being filtered</param>
        void SetFilter(string sTableName, string sFieldName, Object value);
    }
    
    /// <summary>
    /// Interface for a single attribute List filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilterAttributeList : IRevFilterAttribute
    {
        /// <summary>
        /// The list values of the the field being filetered on
        /// </summary>
        IList<Object> Values { get; set; }

        /// <summary>
        /// Setter for Filter properties
        /// </summary>
        /// <param name="sTableName">Origin Table of error results</param>
        /// <param name="sFieldName">Field to perform filter on</param>
        /// <param name="lstValues">List of values of the field being filtered</param>
        void SetFilter(string sTableName, string sFieldName, IList<Object> lstValues);
    }
    
    /// <summary>
    /// Interface for a single attribute range filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilterAttributeRange : IRevFilterAttribute
    {
        /// <summary>
        /// The minimum value in the range being filtered on
        /// </summary>
        Object FromValue { get; set; }

        /// <summary>
        /// The maximum value in the range being filtered on
        /// </summary>
        Object ToValue { get; set; }

        /// <summary>
        /// Setter for Filter properties
        /// </summary>
        /// <param name="sTableName">Origin Table of error results</param>
        /// <param name="sFieldName">Field to perform filter on</param>
        /// <param name="fromValue">Value of minimum range</param>
        /// <param name="toValue">Value of maximum range</param>
        void SetFilter(string sTableName, string sFieldName, Object fromValue, Object toValue);
    }
   
    /// <summary>
    /// Interface for a single spatial filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilterSpatial : IRevFilter
    {
        /// <summary>
        /// The geometry object to filter against
        /// </summary>
        ESRI.ArcGIS.Geometry.IGeometry Geometry { get; set; }

        /// <summary>
        /// Setter for Filter properties
        /// </summary>
        /// <param name="geometry">Geometry to filter against</param>
        void SetFilter(ESRI.ArcGIS.Geometry.IGeometry geometry); 
   
        /// <summary>
        /// If the filer and the origin table are both FeatureClasses, the FGDB Interop spatial filter can be used instead of the normal filter.
        /// This is a faster method and prefered to the string version 
        /// </summary>
        /// <param name="featureClass">Origin table of errors filtered against</param>        
        ISpatialFilter GetSpatialFilter(IFeatureClass featureClass);
    }
    /// <summary>
    /// Interface used when converting a revFilterCollection into a list of filters
    /// </summary>
    public interface IRevFilterListAccessor
    {
        /// <summary>
        /// Expands a filter collection into individual IRevFilter objects that each produce one
        /// WHERE fragment. The include and exclude table names are optional and default to null,
        /// which leaves the list unrestricted by table. The connectionDBMS argument is used because
        /// the SQL syntax differs by platform.
        /// </summary>
        IList<Engine.Filters.IRevFilter> GetRevFilterList(
            IList<string> lstCustomFields,
            System.Data.DataTable dt,
            ESRI.ArcGIS.Geodatabase.esriConnectionDBMS connectionDBMS,
            string sIncludeTableName = null, string sExcludeTableName = null);
    }

    /// <summary>
    /// Interface for a single operator filter for a result list.
    /// This object is responsible for creating the WHERE clauses for individual filters
    /// that make up a complete set of results.
    /// This filter is used to apply the And/Or logic used to build a WHERE clause
    /// </summary>
    public interface IRevFilterOperator : IRevFilter
    {
        /// <summary>
        /// And/Or condidition used for constructing the WHERE clause
        /// </summary>
        string Operator { get; set; }

        /// <summary>
        /// Flags a filter as the first filter in the collection. This is useful when knowing when to ignore
        /// the And/Or condition since its the first condition in the set
        /// </summary>
        bool IsStart { get; set; }
    }
}
