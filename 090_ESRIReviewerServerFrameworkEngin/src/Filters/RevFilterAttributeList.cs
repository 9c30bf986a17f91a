/*
 * Holds a table name, a field name and a list of values, and turns them into an SQL IN condition.
 * GetWhereClause chooses the value format from the type of the first value, splits long lists into
 * blocks combined with OR, and formats strings and dates according to the connection DBMS.
 * FilterExpression creates these from spatial search hits and wraps the result in parentheses
 * inside its where clause.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    /// <summary>
    /// Reviewer attribute filter list where a primary key
    /// is only allowed to be compared against a list of discrete values.
    /// </summary>
    public class RevFilterAttributeList : IRevFilterAttributeList
    {

        public RevFilterAttributeList(string sTableName, string sFieldName, IList<object> values)
        {
            ((IRevFilter)this).TableName = sTableName;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeList)this).Values = values;
        }

        /// <summary>
        /// With an empty table name the field is used unqualified in the generated clause.
        /// </summary>
        public RevFilterAttributeList(string sFieldName, IList<object> values)
        {
            ((IRevFilter)this).TableName = string.Empty;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeList)this).Values = values;
        }

        ~RevFilterAttributeList()
        {
        }
        public virtual void Dispose()
        {
        }

        #region IRevFilterAttributeList Members
        IList<object> IRevFilterAttributeList.Values { get; set; }

        /// <summary>
        /// Replaces table, field and values together.
        /// </summary>
        void IRevFilterAttributeList.SetFilter(string sTableName, string sFieldName, IList<object> values)
        {
            ((IRevFilter)this).TableName = sTableName;
            ((IRevFilterAttribute)this).FieldName = sFieldName;
            ((IRevFilterAttributeList)this).Values = values;
        }
        #endregion

        #region IRevFilter Members
        string IRevFilter.TableName { get; set; }
        string IRevFilter.GetWhereClause(esriConnectionDBMS connectionDBMS)
        {
            string sTermsCondition = string.Empty;
            // create the where clause
            IList<object> lstValues = ((IRevFilterAttributeList)this).Values;
            // For esriDBMS_Unknown, strings get no N prefix and dates use the plain date literal
            // form.
            bool bFilteringOnTableNotField = connectionDBMS == esriConnectionDBMS.esriDBMS_Unknown;

            // The field is used as is when there is no table name or it already contains a dot;
            // otherwise "table.field" is written.
            bool bWithoutTableName = string.IsNullOrEmpty(((IRevFilter)this).TableName) || ((IRevFilterAttribute)this).FieldName.Contains(".");
            // An empty list gives an empty string.
            if (lstValues.Count <= 0)
                return sTermsCondition;
            StringBuilder sbIn = new StringBuilder();
            // The type of the first value selects the branch, and every other value must share it,
            // since each loop casts its items to that type.
            string sDataType = lstValues[0].GetType().ToString();

            bool bFirstBlock = true;
            int counter = 0;
            const int iMaxNumberOfItems = 999;
            IList<string> lstBlockClauses = new List<string>();

            // Since DB2 and PostGreSQL does not support a large number of items in the in clause,
            // the maximum number of items in the in clause is limited to 999 items. So if there are more than 999 items, then the 
            // where clause is broken into multiple blocks with 999 items in each block and joined together with OR.
            // eg. tablename.fieldname in ({0}) OR tablename.fieldname in ({1}) ...
            switch (sDataType)
            {
                case "System.Int32":
                    foreach (int value in lstValues)
                    {
                        if (!bFirstBlock)
                        {
                            sbIn.Append(",");
                            // A newline goes in before the 21st, 41st, and each later 20th value
                            // of a block, which keeps long lists readable.
                            if ((counter % 20) == 0) sbIn.Append(Environment.NewLine);
                        }
                        sbIn.Append(value.ToString());
                        bFirstBlock = false;
                        // Because counter is incremented before the comparison, a block closes
                        // once it holds 1000 values; 2500 values give blocks of 1000, 1000 and
                        // 500, and the reset starts the next block without a comma.
                        if (++counter > iMaxNumberOfItems)
                        {
                            lstBlockClauses.Add(string.Format(bWithoutTableName ? "({0} in ({1}))" : "({2}.{0} in ({1}))",
                                ((IRevFilterAttribute)this).FieldName, sbIn.ToString(), ((IRevFilter)this).TableName));
                            sbIn = new StringBuilder();
                            bFirstBlock = true;
                            counter = 0;
                        }
                    }
                    if (sbIn.Length > 0)
                        lstBlockClauses.Add(string.Format(bWithoutTableName ? "({0} in ({1}))" : "({2}.{0} in ({1}))",
                            ((IRevFilterAttribute)this).FieldName, sbIn.ToString(), ((IRevFilter)this).TableName));
                    break;
                case "System.String":
                    foreach (string value in lstValues)
                    {
                        if (!bFirstBlock)
                        {
                            sbIn.Append(",");
                            if ((counter % 20) == 0) sbIn.Append(Environment.NewLine);
                        }
                        // Single quotes are doubled for SQL, so O'Neil becomes 'O''Neil', or
                        // N'O''Neil' when the N prefix applies.
                        string sTemp = value.Replace("'", @"''");
                        string sCode = bFilteringOnTableNotField ? "" : "N";
                        sbIn.Append(string.Format("{1}'{0}'", sTemp, sCode));
                        bFirstBlock = false;
                        if (++counter > iMaxNumberOfItems)
                        {
                            lstBlockClauses.Add(string.Format(bWithoutTableName ? "({0} in ({1}))" : "({2}.{0} in ({1}))",
                                ((IRevFilterAttribute)this).FieldName, sbIn.ToString(), ((IRevFilter)this).TableName));
                            sbIn = new StringBuilder();
                            bFirstBlock = true;
                            counter = 0;
                        }
                    }
                    if (sbIn.Length > 0)
                        lstBlockClauses.Add(string.Format(bWithoutTableName ? "({0} in ({1}))" : "({2}.{0} in ({1}))",
                            ((IRevFilterAttribute)this).FieldName, sbIn.ToString(), ((IRevFilter)this).TableName));
                    break;
                case "System.DateTime":
                    foreach (DateTime value in lstValues)
                    {
                        if (!bFirstBlock)
                        {
                            sbIn.Append(",");
                        }
                        DateTime dtTime = value;
                        // Each DBMS gets its own date literal built from the "yyyy-MM-dd HH:mm:ss"
                        // format.
                        switch (connectionDBMS)
                        {
                            case esriConnectionDBMS.esriDBMS_Unknown:
                                sbIn.Append(string.Format("(date '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, dtTime));
                                break;
                            case esriConnectionDBMS.esriDBMS_Oracle:
                                sbIn.Append(string.Format("(TO_DATE('{2:yyyy-MM-dd HH:mm:ss}','YYYY-MM-DD HH24:MI:SS'))", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, dtTime));
                                break;
                            case esriConnectionDBMS.esriDBMS_Informix:
                                // Informix dates are rejected with an exception naming the data
                                // type.
                                throw new Exception(ReviewerServerResources.DatatypeNotSupportedForInformix + sDataType);
                            case esriConnectionDBMS.esriDBMS_SQLServer:
                                sbIn.Append(string.Format("('{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, dtTime));
                                break;
                            case esriConnectionDBMS.esriDBMS_DB2:
                                sbIn.Append(string.Format("(TO_DATE '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, dtTime));
                                break;
                            case esriConnectionDBMS.esriDBMS_PostgreSQL:
                                sbIn.Append(string.Format("(TIMESTAMP '{2:yyyy-MM-dd HH:mm:ss}')", ((IRevFilter)this).TableName, ((IRevFilterAttribute)this).FieldName, dtTime));
                                break;
                        }
                        bFirstBlock = false;
                        if (++counter > iMaxNumberOfItems)
                        {
                            // Date blocks always use the bare field name, without the table
                            // prefix.
                            lstBlockClauses.Add(string.Format("({0} in ({1}))", ((IRevFilterAttribute)this).FieldName, sbIn.ToString()));
                            sbIn = new StringBuilder();
                            bFirstBlock = true;
                            counter = 0;
                        }
                    }
                    if (sbIn.Length > 0)
                        lstBlockClauses.Add(string.Format("({0} in ({1}))", ((IRevFilterAttribute)this).FieldName, sbIn.ToString()));
                    break;
                default:
                    // Types other than Int32, String and DateTime throw, naming the type found.
                    throw new Exception(ReviewerServerResources.DatatypeNotSupportedForInWhereClause + sDataType);
            }
            // Combine all the blocks with a OR
            // if there is more than one block. Otherwise add the clause directly.
            if (lstBlockClauses.Count == 1)
                sTermsCondition = lstBlockClauses[0];
            else
            {
                bFirstBlock = true;
                sbIn = new StringBuilder();
                foreach (string sBlockClause in lstBlockClauses)
                {
                    sbIn.Append(bFirstBlock ? "(" : Environment.NewLine + " OR ");
                    bFirstBlock = false;
                    sbIn.Append(sBlockClause);
                }
                sbIn.Append(")");
                sTermsCondition = sbIn.ToString();
            }
            return sTermsCondition;
        }

        #endregion

        #region IRevFilterAttribute Members

        string IRevFilterAttribute.FieldName { get; set; }

        #endregion
    }
}
