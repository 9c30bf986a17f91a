/*
 * Wraps SQL column names in the delimited-identifier characters reported by the given workspace's
 * SQL syntax, so the names can be placed in queries for that workspace.
 */
using System;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop
{
    public class WorkspaceTypeQualifier
    {
        private esriWorkspaceType m_eWkspType;
        private ISQLSyntax m_ipSqlSyntax = null;

        public WorkspaceTypeQualifier(IWorkspace ipWorkspace)
        {
            // UpdatedColumnDelimters needs the workspace to implement ISQLSyntax; otherwise this
            // field is null.
            m_ipSqlSyntax = ipWorkspace as ISQLSyntax;
            m_eWkspType = ipWorkspace.Type;
        }

        /// <summary>
        /// Null or empty names come back unchanged. Otherwise the name, passed through EscapeString
        /// when requested, is wrapped in prefix and suffix; for example, NAME becomes "NAME" when
        /// both characters are double quotes.
        /// </summary>
        public String UpdatedColumnDelimters(String strColumnName, Boolean blnUpdateEscapeSeq)
        {
            if (!String.IsNullOrEmpty(strColumnName))
            {
                String strColToReturn = "";
                if (blnUpdateEscapeSeq)
                {
                    strColToReturn = this.EscapeString(strColumnName);
                }
                else
                {
                    strColToReturn = strColumnName;
                }

                String strPrefixChar = m_ipSqlSyntax.GetSpecialCharacter(esriSQLSpecialCharacters.esriSQL_DelimitedIdentifierPrefix);
                String strSuffixChar = m_ipSqlSyntax.GetSpecialCharacter(esriSQLSpecialCharacters.esriSQL_DelimitedIdentifierSuffix);

                return (strPrefixChar + strColToReturn + strSuffixChar);
            }
            else
            {
                return strColumnName;
            }
        }

        /// <summary>
        /// Returns the input as is, so blnUpdateEscapeSeq does not change the result.
        /// </summary>
        public String EscapeString(String strColumnName)
        {
            return strColumnName;
        }
    }
}
