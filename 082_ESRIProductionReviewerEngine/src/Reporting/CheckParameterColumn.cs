using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    //  This class determines the rule parameters used by the check
    //  that this row is generated from, and returns the value of the 
    //  requested parameter.
    //
    //  In order for this class to operate properly the attribute named in
    //  m_strParameterColumn must be of the form:
    //
    //      [Key:Value, Key:Value, Key:Value]
    //

    public class CheckParameterColumn : Column
    {
        #region Private Variables
        private System.Collections.Generic.Dictionary<string, string> m_dictParameters;
        private string m_strParameterKey = "";
        private string m_strParameterColumn = "";
        private string m_strCheckParameters = "";
        #endregion

        #region Constructors

        public CheckParameterColumn(string strColumnName, esriFieldType eDataType, string strParameterKey, string strParameterColumn)
            : base(strColumnName, reportColumnType.reportCTCheckParameterColumn, eDataType)
        {
            if (String.IsNullOrEmpty(strParameterKey))
            {
                // The message is formatted with the empty value itself, so it does not name the
                // parameter that was missing.
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, strParameterKey));
            }
            if (String.IsNullOrEmpty(strColumnName))
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, strColumnName));
            }
            m_strParameterKey = strParameterKey;
            // The column name is upper-cased to match the names used when looking up row values.
            m_strParameterColumn = strParameterColumn.ToUpper();
        }

        public CheckParameterColumn(XElement columnElement)
            : base(columnElement)
        {
            foreach (XElement checkParameterElement in columnElement.Descendants())
            {
                switch (checkParameterElement.Name.LocalName.ToUpper())
                {
                    case "CHECKPARAMETER":
                        foreach (XElement child in checkParameterElement.Descendants())
                        {
                            switch (child.Name.LocalName.ToUpper())
                            {
                                case "KEY":
                                    // The key keeps its case, so matching against parsed parameter
                                    // names is case-sensitive.
                                    m_strParameterKey = child.Value;
                                    break;
                                case "PARAMETERCOLUMN":
                                    m_strParameterColumn = child.Value.ToUpper();
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Public Properties
        // Get the key value for the current task-specific parameter
        public string ParameterKey
        {
            get { return m_strParameterKey; }
        }

        public string ParameterColumn
        {
            get { return m_strParameterColumn; }
        }
        #endregion

        #region Public Methods
        // Retrieve the parameter value.
        // If the parameters are cached, return the current value for the
        // specified key. Otherwise, read the parameter column and 
        // construct the Parameter Key:Value collection.
        public override System.Object GetValue(Row ReportRow)
        {
            //first search at EXCEPTION level.  If nothing exists, work up the parent row structure
            System.Object ParameterData = ReportRow.ColumnValue(m_strParameterColumn);
            // If the row itself has no parameter value, the parent group rows are searched from
            // the nearest outward. The first one whose string contains the key wins.
            if (ParameterData == null)
            {
                for (GroupRow currentGroupRow = ReportRow.ParentRow; currentGroupRow != null; currentGroupRow = currentGroupRow.ParentRow)
                {
                    ParameterData = currentGroupRow[m_strParameterColumn];
                    if (ParameterData != null && ParameterData is string)
                    {
                        InitializeParameters(ParameterData as string);
                        if (m_dictParameters != null && m_dictParameters.ContainsKey(m_strParameterKey))
                            return this.ConvertValue(m_dictParameters[m_strParameterKey]);
                    }
                }
            }
            else
            {
                // ParameterData that is not a string becomes null here, which clears the cache and
                // returns null.
                InitializeParameters(ParameterData as string);
                if (m_dictParameters != null && m_dictParameters.ContainsKey(m_strParameterKey))
                    return this.ConvertValue(m_dictParameters[m_strParameterKey]);
            }
            return null;
        }
        #endregion

        #region Private Methods

        // This subroutine extracts the parameters from the parameter string
        // and adds them to the Parameters dictionary
        private void InitializeParameters(string strParameters)
        {
            if (String.IsNullOrEmpty(strParameters))
            {
                ClearParameters();
                m_strCheckParameters = "";
                return;
            }
            // The dictionary is rebuilt only when the parameter string changes, so consecutive
            // rows from the same check reuse the parse.
            if (m_strCheckParameters.Equals(strParameters))  //if it has already been initialized return
                return;
            if (m_dictParameters != null)
                ClearParameters();
            else
                m_dictParameters = new Dictionary<string, string>();
            m_strCheckParameters = strParameters;

            // The text is taken from after the first "[" and before the last "]". Brackets are
            // optional: a bare "A:1,B:2" parses the same way.
            int curInd = strParameters.IndexOf("[");
            if (-1 < curInd)
            {
                strParameters = strParameters.Substring(curInd + 1);
            }
            curInd = strParameters.LastIndexOf("]");
            if (-1 < curInd)
            {
                strParameters = strParameters.Substring(0, curInd);
            }
            // Values cannot contain commas, because every comma splits a pair.
            string[] strParamArr = strParameters.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            int colonIndex;
            string paramName;
            foreach (string param in strParamArr)
            {
                colonIndex = param.IndexOf(":");
                // Only the first colon separates, so "T:1:2" gives key T with value "1:2". Pairs
                // without a colon are ignored, and for duplicate keys the first occurrence wins.
                if (-1 < colonIndex)
                {
                    paramName = param.Substring(0, colonIndex).Trim();
                    if (!m_dictParameters.ContainsKey(paramName))
                        m_dictParameters.Add(paramName, param.Substring(colonIndex + 1).Trim());
                }
            }
        }

        // Clear the Parameters collection
        private void ClearParameters()
        {
            if (m_dictParameters != null)
                m_dictParameters.Clear();
        }

        #endregion // Private Methods
    }
}
