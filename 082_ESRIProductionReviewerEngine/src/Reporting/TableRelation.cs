using System;
using System.Collections.Generic;
using System.Xml.Linq;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    internal struct JoinField : IEquatable<JoinField>
    {
        public string LeftField;
        public string RightField;

        /// <summary>
        /// Fields are compared case-sensitively, so AddJoinField treats "ID=Id" and "id=id" as
        /// different pairs.
        /// </summary>
        public bool Equals(JoinField other)
        {
            return (this.LeftField == other.LeftField && this.RightField == other.RightField);
        }
    }

    /// <summary>
    /// Represents a inner or left-outer join relationship between two tables.
    /// The column names are NOT case senstive so "ID" is the same as "Id".
    /// </summary>
    public class TableRelation
    {
        /// <summary>
        /// The table that appears on the left in a join statement.
        /// </summary>
        string m_strLeftTable;

        /// <summary>
        /// The table that appears on the right in a join statement.
        /// </summary>
        string m_strRightTable;

        /// <summary>
        /// Indicates whether the join is an Inner or Left-Outer join.
        /// </summary>
        esriJoinType m_eJoinType;

        /// <summary>
        /// Contains the list of fields in the left and right table that need to be passed in the WHERE clause to perform the join.
        /// </summary>
        List<JoinField> m_lstJoinFields;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="strLeftTable">Name of the table that appears on the left in the join statement.</param>
        /// <param name="strRightTable">Name of the table that appears on the right in the join statement.</param>
        /// <param name="eJoinType">Indicates whether the join is an Inner or Left-Outer join.</param>
        public TableRelation(string strLeftTable, string strRightTable, esriJoinType eJoinType)
        {
            if (string.IsNullOrEmpty(strLeftTable))
                throw new System.Exception(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "strLeftTable"));

            if (string.IsNullOrEmpty(strRightTable))
                throw new System.Exception(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "strRightTable"));

            m_lstJoinFields = new List<JoinField>();
            // Names passed to this constructor are upper-cased, but the XML constructor keeps them
            // as written; callers compare them with ToUpper.
            m_strLeftTable = strLeftTable.ToUpper();
            m_strRightTable = strRightTable.ToUpper();
            m_eJoinType = eJoinType;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="relation">The xml element that contains information on the relationship as defined in the report definition xml.</param>
        public TableRelation(XElement relation)
        {
            if (null == relation)
                throw new System.Exception(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "relation"));

            m_lstJoinFields = new List<JoinField>();

            // Both table attributes must be present and non-empty; the join type and fields may be
            // left out.
            if (null == relation.Attribute("lefttable") || string.IsNullOrEmpty(relation.Attribute("lefttable").Value))
                throw new System.Exception(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingRelationInvalidLT);

            if (null == relation.Attribute("righttable") || string.IsNullOrEmpty(relation.Attribute("righttable").Value))
                throw new System.Exception(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingRelationInvalidRT);

            m_strLeftTable = relation.Attribute("lefttable").Value;
            m_strRightTable = relation.Attribute("righttable").Value;

            // A missing jointype, or any value other than LEFTOUTER in any case, gives an inner
            // join.
            if (null == relation.Attribute("jointype") || string.IsNullOrEmpty(relation.Attribute("jointype").Value))
                m_eJoinType = esriJoinType.esriLeftInnerJoin;
            else if ("LEFTOUTER" == relation.Attribute("jointype").Value.ToUpper())
                m_eJoinType = esriJoinType.esriLeftOuterJoin;
            else
                m_eJoinType = esriJoinType.esriLeftInnerJoin;

            foreach (XElement join in relation.Descendants("Field"))
            {
                string strJoin = join.Value;
                int iEqualsIndex = strJoin.IndexOf("=");
                // A Field with no '=' or nothing before it is skipped. "A = B" becomes the pair
                // ("A", "B"), and an empty right side is later dropped by AddJoinField.
                if (0 < iEqualsIndex)
                    AddJoinField(strJoin.Substring(0, iEqualsIndex).Trim(), strJoin.Substring(iEqualsIndex + 1).Trim());
            }
        }

        /// <summary>
        /// Name of the table that appears on the left.
        /// </summary>
        public string LeftTable
        {
            get
            {
                return m_strLeftTable;
            }
        }

        /// <summary>
        /// Name of the table that appears on the right.
        /// </summary>
        public string RightTable
        {
            get
            {
                return m_strRightTable;
            }
        }

        /// <summary>
        /// Indicates whether the relationship is an Inner or Left-Outer join.
        /// </summary>
        public esriJoinType JoinType
        {
            get
            {
                return m_eJoinType;
            }
        }

        /// <summary>
        /// The list of fields that form the join relation.
        /// </summary>
        internal List<JoinField> JoinFields
        {
            get { return m_lstJoinFields; }
        }

        /// <summary>
        /// Returns the "WHERE" clause containing the join fields.
        /// </summary>
        public string ToSQL()
        {
            // With no join fields this returns an empty string, and GetQueryDef then adds no join
            // condition for this relation.
            string strWhere = "";

            foreach (JoinField field in m_lstJoinFields)
            {
                if (0 == strWhere.Length)
                    strWhere = m_strLeftTable + "." + field.LeftField + " = " + m_strRightTable + "." + field.RightField;
                else
                    strWhere += " AND " + m_strLeftTable + "." + field.LeftField + " = " + m_strRightTable + "." + field.RightField;
            }

            return strWhere;
        }

        /// <summary>
        /// Adds a new pair of fields to the join relationship.
        /// Assumption: The table containing left field appears to the left and 
        /// table containing right field appears to the right when passed in a join statement.
        /// </summary>
        /// <param name="strLeftField">Name of the field in the left table.</param>
        /// <param name="strRightField">Name of the field in the right table.</param>
        public void AddJoinField(string strLeftField, string strRightField)
        {
            // Pairs with an empty side are silently ignored instead of rejected.
            if (string.IsNullOrEmpty(strLeftField) || string.IsNullOrEmpty(strRightField))
                return;

            JoinField field;
            field.LeftField = strLeftField;
            field.RightField = strRightField;
            // Duplicate pairs are skipped, so each condition shows up only once in ToSQL.
            if (!m_lstJoinFields.Contains(field))
                m_lstJoinFields.Add(field);
        }

        /// <summary>
        /// Removes a pair of fields from the join relationship.
        /// </summary>
        /// <param name="strLeftField">Name of the field in the left table.</param>
        /// <param name="strRightField">Name of the field in the right table.</param>
        public void RemoveJoinField(string strLeftField, string strRightField)
        {
            if (string.IsNullOrEmpty(strLeftField) || string.IsNullOrEmpty(strRightField))
                return;

            JoinField field;
            field.LeftField = strLeftField;
            field.RightField = strRightField;
            // Removal uses the same case-sensitive equality, so the names must match the stored
            // pair exactly.
            m_lstJoinFields.Remove(field);
        }

        
    }
}
