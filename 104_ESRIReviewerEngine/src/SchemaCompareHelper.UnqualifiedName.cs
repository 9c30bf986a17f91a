/*
 * Reduces a qualified name to its lowercased final dot-separated part for case-insensitive
 * comparison, logging any failure.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;


namespace ESRI.Reviewer.Engine
{
    #region ISchemaCompareHelper Members
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        #region Private Members
        private string GetUnqualifiedName(string strQualifiedName)
        {
            try
            {
                int iIndexOfDot = strQualifiedName.LastIndexOf('.');
                string strUnqualifiedName = strQualifiedName.ToLower();
                // A dot at index 0 is kept, so ".Roads" stays ".roads", while "a.b.Roads" becomes
                // "roads".
                if (iIndexOfDot > 0)
                {
                    strUnqualifiedName = strUnqualifiedName.Substring(iIndexOfDot + 1);
                }
                return strUnqualifiedName;
            }
            catch (Exception ex)
            {
                // A null name lands here; the error is recorded with code -1 and "" is returned.
                m_ipTempMessages.AddError(-1, ex.Message);
                return "";
            }
        }
        #endregion
    }
    #endregion
}
