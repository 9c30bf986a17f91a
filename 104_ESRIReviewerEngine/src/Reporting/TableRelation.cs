namespace ESRI.Reviewer.Engine.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// Stores join field pairs for a <see cref="Reporting.TableRelation"/>.
    /// </summary>
    internal struct JoinField : IEquatable<JoinField>
    {
        /// <summary>
        /// The field from the left table used for the join path.
        /// </summary>
        public string LeftField;

        /// <summary>
        /// The field from the right table used for the join path.
        /// </summary>
        public string RightField;

        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if the object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(JoinField other)
        {
            // The comparison is case-sensitive, so "ID" and "id" count as different join pairs.
            return this.LeftField == other.LeftField && this.RightField == other.RightField;
        }
    }

    /// <summary>
    /// This class stores the relationship and join field pairs between two tables.
    /// </summary>
    public class TableRelation
    {
        /// <summary>
        /// The left table.
        /// </summary>
        private string m_strLeftTable;

        /// <summary>
        /// The right table.
        /// </summary>
        private string m_strRightTable;

        /// <summary>
        /// The join type.
        /// </summary>
        private esriJoinType m_eJoinType;

        /// <summary>
        /// List of fields and their join pairs.
        /// </summary>
        private List<JoinField> m_lstJoinFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableRelation"/> class.
        /// </summary>
        /// <param name="strLeftTable">Left table name.</param>
        /// <param name="strRightTable">Right table name.</param>
        /// <param name="eJoinType">The join type.</param>
        public TableRelation(string strLeftTable, string strRightTable, esriJoinType eJoinType)
        {
            if (string.IsNullOrEmpty(strLeftTable))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strLeftTable"));
            }

            if (string.IsNullOrEmpty(strRightTable))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strRightTable"));
            }

            m_lstJoinFields = new List<JoinField>();
            // Table names are upper-cased to match the data-source keys.
            m_strLeftTable = strLeftTable.ToUpperInvariant();
            m_strRightTable = strRightTable.ToUpperInvariant();
            m_eJoinType = eJoinType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableRelation"/> class.
        /// </summary>
        /// <param name="relation">The element data used to construct the table relations object.</param>
        public TableRelation(XElement relation)
        {
            if (relation == null)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "relation"));
            }

            m_lstJoinFields = new List<JoinField>();

            if (relation.Attribute("lefttable") == null || string.IsNullOrEmpty(relation.Attribute("lefttable").Value))
            {
                throw new Exception(ReviewerEngineDotNet.ReportingRelationInvalidLT);
            }

            if (relation.Attribute("righttable") == null || string.IsNullOrEmpty(relation.Attribute("righttable").Value))
            {
                throw new Exception(ReviewerEngineDotNet.ReportingRelationInvalidRT);
            }

            // Unlike the other constructor, the names here keep their case from the XML; lookups
            // in the data source upper-case them.
            m_strLeftTable = relation.Attribute("lefttable").Value;
            m_strRightTable = relation.Attribute("righttable").Value;

            if (relation.Attribute("jointype") == null || string.IsNullOrEmpty(relation.Attribute("jointype").Value))
            {
                // A missing or empty jointype defaults to an inner join.
                m_eJoinType = esriJoinType.esriLeftInnerJoin; // default
            }
            else if ("LEFTOUTER" == relation.Attribute("jointype").Value.ToUpperInvariant())
            {
                m_eJoinType = esriJoinType.esriLeftOuterJoin;
            }
            else
            {
                // Any value other than LEFTOUTER, ignoring case, gives an inner join.
                m_eJoinType = esriJoinType.esriLeftInnerJoin;
            }

            // Retrieve all the defined fields
            foreach (XElement fieldsElement in relation.Descendants("Field"))
            {
                string strValue = fieldsElement.Value;
                int iEqualPos = strValue.IndexOf("=");
                // The text must look like "LEFT = RIGHT". A missing '=' or one at the very start
                // skips the element without an error.
                if (0 < iEqualPos)
                {
                    AddJoinField(strValue.Substring(0, iEqualPos).Trim(), strValue.Substring(iEqualPos + 1).Trim());
                }
            }
        }

        /// <summary>
        /// Gets the left table name.
        /// </summary>
        public string LeftTable
        {
            get { return m_strLeftTable; }
        }

        /// <summary>
        /// Gets the right table name.
        /// </summary>
        public string RightTable
        {
            get { return m_strRightTable; }
        }

        /// <summary>
        /// Gets the esriJoinType.
        /// </summary>
        public esriJoinType JoinType
        {
            get { return m_eJoinType; }
        }

        /// <summary>
        /// Gets the list of join fields.
        /// </summary>
        internal List<JoinField> JoinFields
        {
            get { return m_lstJoinFields; }
        }

        /// <summary>
        /// Returns the objec's join criteria in SQL format [TABLE A].[FIELD A] = [TABLE B].[FIELD B].
        /// </summary>
        /// <returns>The object's join criteria in SQL format.</returns>
        public string ToSQL()
        {
            string strSql = "";
            foreach (JoinField field in m_lstJoinFields)
            {
                if (strSql.Length == 0)
                {
                    // Table names are written as they are stored, and the join fields as they were
                    // given.
                    strSql = m_strLeftTable + "." + field.LeftField + " = " + m_strRightTable + "." + field.RightField;
                }
                else
                {
                    strSql = strSql + " AND " + m_strLeftTable + "." + field.LeftField + " = " + m_strRightTable + "." + field.RightField;
                }
            }

            return strSql;
        }

        /// <summary>
        /// Adds a join field.
        /// </summary>
        /// <param name="strLeftField">The field name on the left table.</param>
        /// <param name="strRightField">The field name on the right table.</param>
        public void AddJoinField(string strLeftField, string strRightField)
        {
            // Empty names are ignored without an error.
            if (string.IsNullOrEmpty(strLeftField) || string.IsNullOrEmpty(strRightField))
            {
                return;
            }

            JoinField joinField;
            joinField.LeftField = strLeftField;
            joinField.RightField = strRightField;
            // A pair that equals one already in the list is not added again, so the generated SQL
            // never repeats the same condition.
            if (!m_lstJoinFields.Contains(joinField))
            {
                m_lstJoinFields.Add(joinField);
            }
        }

        /// <summary>
        /// Removes a join field.
        /// </summary>
        /// <param name="strLeftField">The field name on the left table.</param>
        /// <param name="strRightField">The field name on the right table.</param>
        public void RemoveJoinField(string strLeftField, string strRightField)
        {
            if (string.IsNullOrEmpty(strLeftField) || string.IsNullOrEmpty(strRightField))
            {
                return;
            }

            JoinField joinField;
            joinField.LeftField = strLeftField;
            joinField.RightField = strRightField;
            m_lstJoinFields.Remove(joinField);
        }
    }
}
