/*
 * Builds SQL where-clause fragments for single-field attribute filters. The range filter emits an
 * inclusive >= / <= pair and the value filter emits an equality test. The literal syntax depends
 * on the runtime type of the stored value (Int32, String or DateTime) and, for dates, on the
 * connection's DBMS. Both classes keep table name, field name and value(s) in explicit interface
 * properties that the constructors and SetFilter fill; GetWhereClause reads them only when called,
 * so an instance can be retargeted before the clause is built. The operator class only stores an
 * operator string and a start flag.
 */
using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    #region RevFilterAttributeRange

    /// <remarks><para><c>RevFilterAttributeRange</c> handles attribute filters defined 
    /// by a range (i.e. OBJECTID between number1 and number2).  To use this filter,
    /// declare a <c>RevFilterAttributeRange</c> and pass the class into a convenience
    /// method on <c>IBrowserServiceModule</c> (e.g. QueryNonSpatialReviewerResults).</para>
    /// </remarks>
    /// 
    /// <example><para>The following example demonstrates how to filter on a range of OBJECTIDs.
    /// IBrowserServiceModule is obtained by calling GetServiceModule on the service container.</para>
    /// <list type="bullet">
    /// <item><description>RevFilterAttributeRange filterAttributeRange = new RevFilterAttributeRange("OBJECTID", 2, 3);</description></item>
    /// <item><description>IList&lt;IReviewerResult2&gt; reviewerErrors2 = browserServiceModule.QueryNonSpatialReviewerResults(filterAttributeRange, 100, 1, "Description", false);</description></item>
    /// </list>
    /// </example>
    public class RevFilterAttributeRange : IRevFilterAttributeRange
    {
        /// <summary>
        /// Qualifies the field with sTableName when the clause is built. The bounds are kept as
        /// given, so their runtime type, not the column's, later decides the literal syntax; a long
        /// or decimal lower bound ends in the unsupported-type exception.
        /// </summary>
        public RevFilterAttributeRange(string sTableName, string sFieldName, object fromValue, object toValue)
        {
            ((IRevFilter)this).TableName = sTableName;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeRange)this).ToValue = toValue;
            ((IRevFilterAttributeRange)this).FromValue = fromValue;
        }

        /// <summary>
        /// Leaves the table name empty, so GetWhereClause emits the field name as written, dotted
        /// join names included. Example: ("OBJECTID", 2, 3) yields (OBJECTID &gt;= 2 and OBJECTID
        /// &lt;= 3).
        /// </summary>
        public RevFilterAttributeRange(string sFieldName, object fromValue, object toValue)
        {
            ((IRevFilter)this).TableName = String.Empty;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeRange)this).ToValue = toValue;
            ((IRevFilterAttributeRange)this).FromValue = fromValue;
        }


        ~RevFilterAttributeRange()
        {}
        public virtual void Dispose()
        {}
        /// <summary>
        /// Lower bound; its runtime type alone decides how both bounds are formatted, so ToValue is
        /// expected to share that type.
        /// </summary>
        object IRevFilterAttributeRange.FromValue
        {
            get; set;
        }

        /// <summary>
        /// Upper bound, included in the match through the &lt;= test.
        /// </summary>
        object IRevFilterAttributeRange.ToValue
        {
            get; set;
        }

        /// <summary>
        /// Overwrites all four settings at once; nothing is cached, so a where clause built
        /// afterwards reflects the new values.
        /// </summary>
        void IRevFilterAttributeRange.SetFilter(string sTableName, string sFieldName, object fromValue, object toValue)
        {
            ((IRevFilter) this).TableName = sTableName;
            ((IRevFilterAttribute) this).FieldName = sFieldName;
            ((IRevFilterAttributeRange) this).ToValue = toValue;
            ((IRevFilterAttributeRange) this).FromValue = fromValue;
        }

        /// <summary>
        /// Null or empty means generated clauses carry no table prefix.
        /// </summary>
        string IRevFilter.TableName
        {
            get;
            set;
        }

        /// <summary>
        /// Public here, so callers reach it without casting to IRevFilter. Both bounds are always
        /// inclusive. A null FromValue throws a NullReferenceException at the GetType call.
        /// </summary>
        public string GetWhereClause(esriConnectionDBMS connectionDBMS)
        {
            var sWhere = String.Empty;
            // esriDBMS_Unknown is treated as a non-geodatabase source: string literals lose the N
            // prefix and dates use the plain date keyword.
            var nonGeoDatabase = connectionDBMS == esriConnectionDBMS.esriDBMS_Unknown;
            // The switch key is the full runtime type name of the lower bound, e.g. System.Int32
            // for a boxed int.
            var toType = ((IRevFilterAttributeRange)this).FromValue.GetType().ToString();
            // True when there is no table to prefix or the field is already qualified; e.g. table
            // T with field J.NAME gives J.NAME, not T.J.NAME.
            var noTableNamePrefix = (String.IsNullOrEmpty(((IRevFilter)this).TableName) || (((IRevFilterAttribute)this).FieldName.Contains(".")));

            switch (toType)
            {
                case "System.Int32":
                   // Integers are written unquoted through their default ToString; with table T,
                   // field F and bounds 2 and 3 this gives (T.F >= 2 and T.F <= 3).
                   if (noTableNamePrefix)
                       sWhere = string.Format("({0} >= {1} and {0} <= {2})", ((IRevFilterAttribute)this).FieldName, ((IRevFilterAttributeRange)this).FromValue, ((IRevFilterAttributeRange)this).ToValue);
                   else
                       sWhere = string.Format("({3}.{0} >= {1} and {3}.{0} <= {2})", ((IRevFilterAttribute)this).FieldName, ((IRevFilterAttributeRange)this).FromValue, ((IRevFilterAttributeRange)this).ToValue, ((IRevFilter)this).TableName);
                    break;
                case "System.String":
                    // Doubling each single quote keeps the value inside its quoted literal: O'Neil
                    // is written as 'O''Neil'.
                    var from = ((IRevFilterAttributeRange)this).FromValue.ToString().Replace("'", "''");
                    var to = ((IRevFilterAttributeRange)this).ToValue.ToString().Replace("'", "''");
                    // The N prefix marks the literal as a national-character (Unicode) string on
                    // geodatabase DBMSs.
                    var unicodePrefix = nonGeoDatabase ? "" : "N";

                    // Format arguments are field, from, to, prefix, table; e.g. field NAME with
                    // bounds A and M on SQL Server gives (NAME >= N'A' and NAME <= N'M').
                    sWhere = string.Format(noTableNamePrefix ? "({0} >= {3}'{1}' and {0} <= {3}'{2}')" : "({4}.{0} >= {3}'{1}' and {4}.{0} <= {3}'{2}')", ((IRevFilterAttribute)this).FieldName, from, to, unicodePrefix, ((IRevFilter)this).TableName);
                    break;
                case "System.DateTime":
                    // Both bounds are unboxed as DateTime, so a ToValue of another type throws
                    // InvalidCastException here.
                    var fromDateTime = (DateTime)((IRevFilterAttributeRange)this).FromValue;
                    var toDateTime = (DateTime)((IRevFilterAttributeRange)this).ToValue;

                    // Each DBMS gets its own date literal form around the same yyyy-MM-dd HH:mm:ss
                    // text; a DBMS value not listed below leaves sWhere empty and the method
                    // returns an empty string.
                    switch (connectionDBMS)
                    {
                        case esriConnectionDBMS.esriDBMS_Unknown:
                            sWhere = string.Format(noTableNamePrefix ? "({1} >= date '{2:yyyy-MM-dd HH:mm:ss}' and {1} <= date '{3:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} >= date '{2:yyyy-MM-dd HH:mm:ss}' and {0}.{1} <= date '{3:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, fromDateTime, toDateTime);
                            break;
                        // Oracle needs TO_DATE with an explicit mask whose HH24 matches the
                        // 24-hour HH in the .NET format string.
                        case esriConnectionDBMS.esriDBMS_Oracle:
                            sWhere = string.Format(noTableNamePrefix ? "({1} >= TO_DATE('{2:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS') and {1} <= TO_DATE('{3:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS'))" : "({0}.{1} >= TO_DATE('{2:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS') and {0}.{1} <= TO_DATE('{3:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS'))", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, fromDateTime, toDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_Informix:
                            // Informix date ranges are rejected rather than given a literal form.
                            throw new Exception(ReviewerServerResources.DatatypeNotSupportedForInformix + toType);
                        case esriConnectionDBMS.esriDBMS_SQLServer:
                            // SQL Server takes the plain quoted text and converts it to the
                            // column's date type implicitly.
                            sWhere = string.Format(noTableNamePrefix ? "({1} >= '{2:yyyy-MM-dd HH:mm:ss}' and {1} <= '{3:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} >= '{2:yyyy-MM-dd HH:mm:ss}' and {0}.{1} <= '{3:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, fromDateTime, toDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_DB2:
                            sWhere = string.Format(noTableNamePrefix ? "({1} >= TO_DATE '{2:yyyy-MM-dd HH:mm:ss}' and {1} <= TO_DATE '{3:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} >= TO_DATE '{2:yyyy-MM-dd HH:mm:ss}' and {0}.{1} <= TO_DATE '{3:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, fromDateTime, toDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_PostgreSQL:
                            // PostgreSQL uses a typed TIMESTAMP literal.
                            sWhere = string.Format(noTableNamePrefix ? "({1} >= TIMESTAMP '{2:yyyy-MM-dd HH:mm:ss}' and {1} <= TIMESTAMP '{3:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} >= TIMESTAMP '{2:yyyy-MM-dd HH:mm:ss}' and {0}.{1} <= TIMESTAMP '{3:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, fromDateTime, toDateTime);
                            break;
                    }
                    break;
                default:
                    // Any other lower-bound type, such as long, double or bool, is rejected with
                    // the type name appended to the message.
                    throw new Exception(ReviewerServerResources.DatatypeNotSupportedForRangeWhereClause + toType);
            }

            return (sWhere);
        }

        /// <summary>
        /// May carry its own dotted qualifier, which suppresses the table prefix.
        /// </summary>
        string IRevFilterAttribute.FieldName
        {
            get;
            set;
        }
    }

    #endregion

    #region RevFilterAttributeVvalue

    /// <remarks><para><c>RevFilterAttributeValue</c> handles attribute filters defined 
    /// by a specific value or list of values (i.e. OBJECTID = 1 and NAME = 'Street').
    /// To use this filter, declare a <c>RevFilterAttributeValue</c> and pass the class
    /// into a convenience method on <c>IBrowserServiceModule</c> (e.g. QueryNonSpatialReviewerResults).</para>
    /// </remarks>
    /// 
    /// <example><para>The following example demonstrates how to filter on an OBJECTID.
    /// IBrowserServiceModule is obtained by calling GetServiceModule on the service container.</para>
    /// <list type="bullet">
    /// <item><description>RevFilterAttributeValue filterAttributeValue = new RevFilterAttributeValue("OBJECTID", 1);</description></item>
    /// <item><description>IList&lt;IReviewerResult2&gt; reviewerErrors2 = browserServiceModule.QueryNonSpatialReviewerResults(filterAttributeValue, 100, 1, "Description", false);</description></item>
    /// </list>
    /// </example>
    public class RevFilterAttributeValue : IRevFilterAttributeValue
    {
        /// <summary>
        /// Value filter bound to a table; as in the range filter, the value's runtime type selects
        /// how the literal is written.
        /// </summary>
        public RevFilterAttributeValue(string sTableName, string sFieldName, object value)
        {
            ((IRevFilter)this).TableName = sTableName;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeValue)this).Value = value;
        }

        /// <summary>
        /// With an empty table the clause uses the field as given; e.g. ("OBJECTID", 1) yields
        /// (OBJECTID = 1).
        /// </summary>
        public RevFilterAttributeValue(string sFieldName, object value)
        {
            // Also accepts join table names.  E.g. - Cartographic_Lines.GRADIENT
            ((IRevFilter)this).TableName = String.Empty;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeValue)this).Value = value;
        }


        ~RevFilterAttributeValue()
        {}
        public virtual void Dispose()
        {}
        /// <summary>
        /// Compared with =; an empty string value also matches nulls in the generated clause.
        /// </summary>
        object IRevFilterAttributeValue.Value
        {
            get; set;
        }

        /// <summary>
        /// Replaces table, field and value together; the next GetWhereClause call uses them since
        /// nothing is cached.
        /// </summary>
        void IRevFilterAttributeValue.SetFilter(string sTableName, string sFieldName, object value)
        {
            ((IRevFilter) this).TableName = sTableName;
            ((IRevFilterAttribute) this).FieldName = sFieldName;
            ((IRevFilterAttributeValue) this).Value = value;
        }

        string IRevFilterAttribute.FieldName
        {
            get;
            set;
        }

        string IRevFilter.TableName
        {
            get;
            set;
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IRevFilter reference. A null
        /// Value throws at the GetType call.
        /// </summary>
        string IRevFilter.GetWhereClause(esriConnectionDBMS connectionDBMS)
        {
            var sWhere = String.Empty;
            var nonGeoDatabase = connectionDBMS == esriConnectionDBMS.esriDBMS_Unknown;
            var fromType = ((IRevFilterAttributeValue)this).Value.GetType().ToString();
            var noTableNamePrefix = (String.IsNullOrEmpty(((IRevFilter)this).TableName) || (((IRevFilterAttribute)this).FieldName.Contains(".")));

            switch (fromType)
            {
                case "System.Int32":
                    // Example: field OBJECTID, value 1, table T gives (T.OBJECTID = 1).
                    if (noTableNamePrefix)
                        sWhere = string.Format("({0} = {1})", ((IRevFilterAttribute) this).FieldName,
                                               ((IRevFilterAttributeValue) this).Value);
                    else
                        sWhere = string.Format("({2}.{0} = {1})", ((IRevFilterAttribute) this).FieldName,
                                               ((IRevFilterAttributeValue) this).Value, ((IRevFilter) this).TableName);
                    break;
                case "System.String":
                    // Single quotes are doubled as in the range filter, so an apostrophe in the
                    // value stays inside the literal.
                    var value = ((IRevFilterAttributeValue)this).Value.ToString().Replace("'", "''");
                    var unicodePrefix = nonGeoDatabase ? "" : "N";
                    // The qualifier is built once as a format string and filled on the next line,
                    // so the equality and the null test share the same column reference.
                    var propertyOwner = noTableNamePrefix? "{0}" : "{1}.{0}";
                    propertyOwner = string.Format(propertyOwner, ((IRevFilterAttribute)this).FieldName, ((IRevFilter)this).TableName);

                    // An empty value adds a null test: field NAME with an empty value on SQL
                    // Server gives (NAME = N'' or NAME is null); a non-empty value gives only the
                    // equality.
                    sWhere = string.Format(
                        "({0} = {2}'{1}'{3})",
                        propertyOwner, value, unicodePrefix,
                        string.IsNullOrEmpty(value)
                            ? string.Format(" or {0} is null", propertyOwner)
                            : string.Empty);
                    break;
                case "System.DateTime":
                    // Unboxed directly; dates are written through the format specifier, with no
                    // quote doubling needed.
                    var valueDateTime = (DateTime)((IRevFilterAttributeValue)this).Value;

                    // Equality uses the same per-DBMS date literal forms as the range filter;
                    // unlisted DBMS values leave the clause empty.
                    switch (connectionDBMS)
                    {
                        case esriConnectionDBMS.esriDBMS_Unknown:
                            sWhere = string.Format(noTableNamePrefix ? "({1} = date '{2:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} = date '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, valueDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_Oracle:
                            sWhere = string.Format(noTableNamePrefix ? "({1} = TO_DATE('{2:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS'))" : "({0}.{1} = TO_DATE('{2:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS'))", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, valueDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_Informix:
                            // Informix dates are rejected with the value's type name in the
                            // message.
                            throw new Exception(string.Format("Datatype: {0} is not supported for Informix", fromType));
                        case esriConnectionDBMS.esriDBMS_SQLServer:
                            sWhere = string.Format(noTableNamePrefix ? "({1} = '{2:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} = '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, valueDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_DB2:
                            sWhere = string.Format(noTableNamePrefix ? "({1} = TO_DATE '{2:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} = TO_DATE '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, valueDateTime);
                            break;
                        case esriConnectionDBMS.esriDBMS_PostgreSQL:
                            sWhere = string.Format(noTableNamePrefix ? "({1} = TIMESTAMP '{2:yyyy-MM-dd HH:mm:ss}')" : "({0}.{1} = TIMESTAMP '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, valueDateTime);
                            break;
                    }
                    break;
                default:
                    // Types other than Int32, String and DateTime throw with the type name
                    // appended.
                    throw new Exception(ReviewerServerResources.DatatypeNotSupportedForInformix + fromType);
            }
            return (sWhere);
        }
    }

    #endregion

    #region RevFilterOperator

    /// <remarks><para><c>RevFilterOperator</c> handles filters that combine other filters 
    /// using boolean logic.  Operators can be "Open Parenthesis", "Close Parenthesis", "AND", or "OR."
    /// These filters are combined to produce an express of two endpoint filters.
    /// This feature is not implemented.
    /// </para></remarks>
    /// 
    /// <example><para>The following example shows how an operator filter is declared.
    /// IBrowserServiceModule is obtained by calling GetServiceModule on the service container.</para>
    /// <list type="bullet">
    /// <item><description>RevFilterAttributeValue filterAttributeValue = new RevFilterAttributeValue("OBJECTID", 1);</description></item>
    /// <item><description>RevFilterAttributeRange filterAttributeRange = new RevFilterAttributeRange("OUTLINE_BOUNDARY", 2, 3);</description></item>
    /// <item><description>RevFilterOperator filterOperator = new RevFilterOperator("AND", true);</description></item>
    /// <item><description>IList&lt;IReviewerResult2&gt; reviewerErrors2 = browserServiceModule.QueryNonSpatialReviewerResults(filterOperator, 100, 1, "Description", false);</description></item>
    /// </list>
    /// </example>
    public class RevFilterOperator : IRevFilterOperator
    {
        /// <summary>
        /// sOperator is stored as given without validation; the table name is left unset (null).
        /// </summary>
        public RevFilterOperator(string sOperator, bool bStart)
        {
            ((IRevFilterOperator)this).Operator = sOperator;
            ((IRevFilterOperator)this).IsStart = bStart;
        }

        ~RevFilterOperator()
        {}

        public virtual void Dispose()
        {}
        string IRevFilterOperator.Operator
        {
            get; set;
        }

        /// <summary>
        /// Set from bStart and exposed only through the interface.
        /// </summary>
        bool IRevFilterOperator.IsStart
        {
            get; set;
        }

        string IRevFilter.TableName
        {
            get;
            set;
        }

        /// <summary>
        /// Always throws NotSupportedException, so an operator never yields a clause of its own.
        /// </summary>
        public string GetWhereClause(esriConnectionDBMS connectionDBMS)
        {
            throw new NotSupportedException();
        }
    }

    #endregion
}
