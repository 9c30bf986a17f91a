/*
 * Sets up a configuration page for a unique-ID check, in the same way as the other check pages.
 * The constructor stores a title, the IRevCheck type and a new form in inherited fields.
 * IsValidConfig passes the validity decision to that form.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.Production.Reviewer.Desktop;
using ESRI.ArcGIS.Controls;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Summary description for RevUniqueIDPropertyPage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("29E1F0D8-F72B-496a-92D5-716026322E94")]
    [ProgId("reviewer.UI.RevUniqueIDPropertyPage")]
    public class RevUniqueIDPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevUniqueIDPropertyPage()
        {
            m_strTitle = "UniqueIDCheck Config";
            m_clsType = typeof(IRevCheck);
            // This form instance is the one IsValidConfig casts and queries.
            m_ipForm = new RevUniqueIDForm();
        }

        ~RevUniqueIDPropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // Forms that do not implement IReviewerPropertyPageForm are treated as invalid
                // rather than skipped.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
                else return false;
            }
            catch (Exception ex)
            {
                // A failure inside the form's validation returns false here, so callers never see
                // the exception.
                return false;
            }
        }
    }
}
