/*
 * Collects attribute and spatial filter requests as typed items and turns them, on demand, into
 * IRevFilter objects. Add stores a value list, a range pair or a geometry without validation.
 * GetRevFilterList sorts the items by field name, resolves each against the reviewer schema and
 * DBMS, and applies the include/exclude table test. Resolution maps the field name, finds its
 * table or custom field, converts DateTime inputs and checks the column, so bad names or types
 * surface only when the list is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    public class RevFilterCollection : IRevFilterCollection, IRevFilterListAccessor
    {
        /// <summary>
        /// Items in insertion order; GetRevFilterList reads a sorted sequence and never changes
        /// this list.
        /// </summary>
        private readonly IList<IRevFilterCollectionItem> _listItems = new List<IRevFilterCollectionItem>();

        public RevFilterCollection()
        {
        }


        /// <summary>
        /// Stores the table for callers through ReviewerTable; GetRevFilterList works from its own
        /// dt argument instead.
        /// </summary>
        public RevFilterCollection(DataTable reviewerTable)
        {
            ReviewerTable = reviewerTable;
        }

        public DataTable ReviewerTable { get; private set; }

        /// <summary>
        /// By C# overload rules a call with exactly two values, such as Add("F", 1, 2), binds to
        /// the range overload; one value, three or more, or an explicit array land here. One value
        /// later becomes an equality filter, several a list filter.
        /// </summary>
        void IRevFilterCollection.Add<T>(string fieldName, params T[] fieldValues)
        {
            _listItems.Add(new RevFilterCollectionItem<T>(fieldName, fieldValues));
        }

        void IRevFilterCollection.Add<T>(string fieldName, T rangeLimit1, T rangeLimit2)
        {
            _listItems.Add(new RevFilterCollectionItem<T>(fieldName, rangeLimit1, rangeLimit2));
        }

        /// <summary>
        /// Geometry items have an empty field name, so they sort ahead of named fields.
        /// </summary>
        void IRevFilterCollection.Add(IGeometry geometry)
        {
            _listItems.Add(new RevFilterCollectionItem<IGeometry>(geometry));
        }

        /// <summary>
        /// sIncludeTableName keeps only non-spatial filters on that exact, case-sensitive table and
        /// drops every spatial one; sExcludeTableName drops non-spatial filters on that table and
        /// never affects spatial ones. Example: include T1 with items on T1 and T2 plus a geometry
        /// returns only the T1 filter.
        /// </summary>
        public IList<IRevFilter> GetRevFilterList(IList<string> lstCustomerFields, DataTable dt,
              esriConnectionDBMS connectionDBMS, string sIncludeTableName = null, string sExcludeTableName = null)
        {
            var list = new List<IRevFilter>();

            // Sorting makes output order independent of Add order; OrderBy is stable, so items
            // with the same field keep their insertion order.
            foreach (var revFilterCollectionItem in _listItems
                .OrderBy(filter => filter.FieldName))
            {
                // dt is passed unchanged to each item; when it is null each item looks up its own
                // table.
                var filter = revFilterCollectionItem.GetRevFilter(lstCustomerFields, dt, connectionDBMS);

                if (filter is IRevFilterSpatial) // keep all spatial filters
                {
                    if (string.IsNullOrEmpty(sIncludeTableName))
                        list.Add(filter);
                }
                else
                {
                    // filter.TableName is the table the item resolved to.
                    if (string.IsNullOrEmpty(sIncludeTableName) || filter.TableName.Equals(sIncludeTableName))
                        if (string.IsNullOrEmpty(sExcludeTableName) || !filter.TableName.Equals(sExcludeTableName))
                            list.Add(filter);
                }
            }

            return list;
        }

        /// <summary>
        /// Lets items of different T share one list.
        /// </summary>
        private interface IRevFilterCollectionItem
        {
            IRevFilter GetRevFilter(IList<string> lstCustomFields, DataTable dt, esriConnectionDBMS connectionDBMS);

            string FieldName { get; }
        }

        /// <summary>
        /// The constructor used decides which fields are meaningful: _fieldValues for a list, the
        /// two range fields for a range, or _geometry for a spatial item.
        /// </summary>
        private class RevFilterCollectionItem<T> : IRevFilterCollectionItem
        {
            public RevFilterCollectionItem(string fieldName, params T[] fieldValues)
            {
                _fieldName = fieldName;
                _fieldValues = fieldValues;
                _lowRange = default(T);
                _highRange = default(T);
                _geometry = null;
            }

            public RevFilterCollectionItem(string fieldName, T lowRange, T highRange)
            {
                _fieldName = fieldName;
                _fieldValues = null;
                _lowRange = lowRange;
                _highRange = highRange;
                _geometry = null;
            }

            /// <summary>
            /// Used with T as IGeometry (see Add(IGeometry)); the field name is empty.
            /// </summary>
            public RevFilterCollectionItem(IGeometry geometry)
            {
                _fieldName = string.Empty;
                _geometry = geometry;
                _fieldValues = null;
                _lowRange = default(T);
                _highRange = default(T);
            }

            public string _fieldName { get; set; }

            public T[] _fieldValues { get; set; }

            public T _lowRange { get; set; }

            public T _highRange { get; set; }

            public IGeometry _geometry { get; set; }

            public string FieldName
            {
                get { return _fieldName; }
            }

            /// <summary>
            /// Resolution order: spatial item, field-name mapping, severity case, table lookup
            /// (schema column, then custom field, then table by name), DateTime conversion, column
            /// check, then value, list or range construction. Each call creates a fresh
            /// ReviewerSchema.
            /// </summary>
            public IRevFilter GetRevFilter(IList<string> lstCustomerFields, DataTable dt, esriConnectionDBMS connectionDBMS)
            {
                bool customField = false;
                IReviewerSchema reviewerSchema = new ReviewerSchema();

                if (_geometry != null)
                    return new RevFilterSpatial(_geometry);

                // Maps a caller-facing field name to the column name used in the schema tables;
                // unmapped names are used as given.
                var fieldMappings = ReviewerSchema.MapFieldNameToAttributeName;
                var attributeFieldName = _fieldName;

                if (fieldMappings.ContainsKey(_fieldName))
                    attributeFieldName = fieldMappings[_fieldName];

                // Handle Severity first - Severity can exist as a custom field or the call from 
                // PagedDataAgent may be for an edited line that includes the severity field.  We're going
                // to call us out instead of a simple attribute value.
                if (_fieldName.Equals("SEVERITY", StringComparison.CurrentCultureIgnoreCase) &&
                    dt != null && !reviewerSchema.MainTable.TableName.Equals(dt.TableName, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Each severity value becomes its own schema clause joined by OR; e.g. values
                    // 1 and 3 give clause(1) OR clause(3). With neither values nor a range the
                    // clause text stays empty.
                    string value = string.Empty;

                    if (_fieldValues != null) // Handle 1 or multiple values
                    {
                        foreach (T t in _fieldValues)
                        {
                            if (value.Length > 0)
                                value += " OR ";
                            value += reviewerSchema.GetSeverityWhereClause(t.ToString(), connectionDBMS);
                        }
                    }
                    else if (_highRange != null && _lowRange != null) // Handle a range of values.
                    {
                        // A range reuses each limit's equality clause, turning its " = " into " >=
                        // " for the low limit and " <= " for the high one, then ANDs them.
                        value += string.Format("({0} AND {1})",
                                               reviewerSchema.GetSeverityWhereClause(_lowRange.ToString(), connectionDBMS)
                                                             .Replace(" = ", " >= "),
                                               reviewerSchema.GetSeverityWhereClause(_highRange.ToString(), connectionDBMS)
                                                             .Replace(" = ", " <= "));
                    }

                    // The severity select clause takes the place of the field name, so the filter
                    // compares that expression rather than a plain column.
                    return new RevFilterAttribute(dt.TableName, reviewerSchema.GetSeveritySelectClause(connectionDBMS), value);
                }

                if (dt == null)
                {
                    // Searches the schema for a table holding the mapped column, starting from the
                    // main table.
                    dt = reviewerSchema.FindTableWithAttributeColumn(attributeFieldName, reviewerSchema.MainTable);
                    if (dt == null)
                    {
                        // Reached only when no schema table has the column; the upper-cased caller
                        // name is matched exactly, so lstCustomerFields is expected to hold
                        // upper-case names.
                        if (lstCustomerFields.IndexOf(_fieldName.ToUpper()) < 0)
                        {
                            dt = reviewerSchema.FindTable(attributeFieldName);
                            // Not a schema column, not a custom field and not found by FindTable:
                            // the field name is rejected.
                            if (dt == null)
                                throw new ArgumentException(ReviewerServerResources.SpecifiedFieldNameNotValid + _fieldName);
                        }
                        else
                        {
                            customField = true;
                            // Custom fields are filtered against the main table, skip the column
                            // check below and take their type from reviewerSchema.CustomFields.
                            dt = reviewerSchema.MainTable;
                        }
                    }
                }

                // Runs before the filter is built so a DateTime column sees DateTime-converted
                // values.
                UpdateFieldValues(reviewerSchema, customField, attributeFieldName);

                if (!customField)
                    if (!dt.Columns.Contains(attributeFieldName))
                        throw new ArgumentException(ReviewerServerResources.SpecifiedFieldNameNotValid + _fieldName + "(" + attributeFieldName + ")");

                if (_fieldValues != null) // Handle specific list of values
                {
                    // Custom field types are looked up by upper-case name.
                    var fromType = customField ? reviewerSchema.CustomFields[attributeFieldName.ToUpper()] : dt.Columns[attributeFieldName].DataType;

                    // A single value yields an equality filter qualified by the resolved table
                    // name.
                    if (_fieldValues.Length == 1)
                        return new RevFilterAttributeValue(dt.TableName, attributeFieldName, _fieldValues[0]);

                    // Multiple filters
                    IList<object> values = null;
                    // Values are converted to the column type rather than kept as T; a conversion
                    // failure is rethrown with the type, field name and original exception text.
                    switch (fromType.ToString())
                    {
                        case "System.Int32":
                            values = new object[_fieldValues.Length];

                            try
                            {
                                // Convert.ToInt32 accepts numeric strings and other numeric types,
                                // e.g. "7" becomes 7; "x" raises FormatException and an
                                // out-of-range long raises OverflowException.
                                values = Array.ConvertAll<T, object>(_fieldValues, element => Convert.ToInt32(element));
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(string.Format(ReviewerServerResources.DatatypeNotSupportedForAttributeRangeWhereClauseLong, fromType.ToString(), _fieldName, ex.ToString()));
                            }

                            break;
                        case "System.String":
                            try
                            {
                                values = Array.ConvertAll<T, object>(_fieldValues, element => element.ToString());
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(string.Format(ReviewerServerResources.DatatypeNotSupportedForAttributeRangeWhereClauseLong, fromType.ToString(), _fieldName, ex.ToString()));
                            }

                            break;
                        case "System.DateTime":
                            values = new object[_fieldValues.Length];

                            try
                            {
                                values = Array.ConvertAll<T, object>(_fieldValues, element => Convert.ToDateTime(element));
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(string.Format(ReviewerServerResources.DatatypeNotSupportedForAttributeRangeWhereClauseLong, fromType.ToString(), _fieldName, ex.ToString()));
                            }

                            break;
                        // Only Int32, String and DateTime columns support value lists.
                        default:
                            throw new Exception(string.Format(ReviewerServerResources.DatatypeNotSupportedForAttributeRangeWhereClause, fromType.ToString(), _fieldName));
                    }

                    return new RevFilterAttributeList(dt.TableName, attributeFieldName, values);
                }
                else // Range query
                {
                    // Make sure ranges are the same type.
                    var lowType = typeof(string);
                    // The low limit's runtime type is mapped to int, long or DateTime, and any
                    // other type counts as string; only the low limit is inspected.
                    if (_lowRange is int)
                        lowType = typeof(int);
                    if (_lowRange is long)
                        lowType = typeof(long);
                    if (_lowRange is DateTime)
                        lowType = typeof(DateTime);
                    
                    var fromType = customField ? reviewerSchema.CustomFields[attributeFieldName.ToUpper()] : dt.Columns[attributeFieldName].DataType;

                    // ValuesFromTimeStamp returns UTC_DATE_TIME_LABEL as a long.  Handle that 
                    // difference when creating the whereClause.
                    if (fromType == typeof(DateTime) && lowType == typeof(long))
                    {
                        // A long limit on a DateTime column is read as milliseconds since the Unix
                        // epoch in UTC; e.g. 86400000 becomes one day after the epoch at 00:00:00
                        // UTC.
                        var lowDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(Convert.ToInt64(_lowRange));
                        var highDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(Convert.ToInt64(_highRange));

                        return new RevFilterAttributeRange(dt.TableName, attributeFieldName, lowDateTime, highDateTime);
                    }

                    // Otherwise the limit type must match the column type by name: an int range on
                    // an Int32 column passes, while a long range on an Int32 column or an int
                    // range on a string column throws.
                    if (lowType.ToString() != fromType.ToString())
                        throw new Exception(string.Format(ReviewerServerResources.DataTypeDoesNotMatchRangeWhereClause, lowType.ToString(), _fieldName, fromType.ToString()));

                    return new RevFilterAttributeRange(dt.TableName, attributeFieldName, _lowRange, _highRange);
                }
            }

            /// <summary>
            /// Rewrites DateTime inputs in place so later code sees converted values: a single list
            /// value, or both range limits unless the low limit is a long, which the epoch
            /// conversion handles. Lists of two or more values are converted later in GetRevFilter.
            /// </summary>
            private void UpdateFieldValues(IReviewerSchema reviewerSchema, bool customField, string fieldName)
            {
                // The table is found again by field name, independent of the dt chosen in
                // GetRevFilter.
                var dt = reviewerSchema.FindTable(fieldName);
                var fromType = customField ? reviewerSchema.CustomFields[fieldName.ToUpper()] : dt.Columns[fieldName].DataType;

                if (dt == null)
                    throw new ArgumentException(ReviewerServerResources.SpecifiedFieldNameNotValid + fieldName);

                if (fromType == typeof (DateTime))
                {
                    if (_fieldValues != null)
                    {
                        // Handle 1 or multiple datetime values
                        if (_fieldValues.Length == 1)
                            _fieldValues[0] = (T) Convert.ChangeType(Convert.ToDateTime(_fieldValues[0]), typeof (T));
                      }
                    else if (_highRange != null && _lowRange != null && !(_lowRange is long))
                    {
                        // Handle a range of datetime values.
                        _lowRange = (T)Convert.ChangeType(Convert.ToDateTime(_lowRange), typeof (T));
                        _highRange = (T)Convert.ChangeType(Convert.ToDateTime(_highRange), typeof (T));
                    }
                }
              }
        }
    }
}
