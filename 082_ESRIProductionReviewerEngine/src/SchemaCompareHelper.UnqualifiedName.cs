/*
 * Reduces a qualified name to its lowercased last segment, and reports any exception to the
 * temporary messages and the exception handler.
 */
using System;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        string GetUnqualifiedName(string strQualifiedName)
        {
            try
            {
                int nPeriodPos = strQualifiedName.LastIndexOf('.');
                string strUnqualifiedName = strQualifiedName.ToLower();
                // A period at position 0 counts as no prefix, so ".Roads" gives ".roads" while
                // "Owner.Roads" gives "roads".
                if (nPeriodPos > 0)  // send back element after period
                    strUnqualifiedName = strUnqualifiedName.Substring(nPeriodPos + 1);

                return strUnqualifiedName;
            }
            catch (System.Exception e)
            {
                m_ipTempMessages.AddError(-1, e.Message);
                ExceptionHandler.HandleException("Reviewer Engine", e);
                // A null name throws at LastIndexOf and ends here with an empty string.
                return "";
            }
        }

    }
}
