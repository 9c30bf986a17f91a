/*
 * Sets up a configuration page for a table-to-feature-attribute check. The constructor fills the
 * inherited title, check type and form fields. IsValidConfig then asks that form whether its
 * settings are valid.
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
    /// Summary description for RevTableToFeatureAttPropertyPage.
    /// </summary>
    [Guid("F4C5344B-25E9-4155-82D5-EF61FB5929BC")]
    [ClassInterface(ClassInterfaceType.None)]    
    [ProgId("reviewer.UI.RevTableToFeatureAttPropertyPage")]
    public class RevTableToFeatureAttPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevTableToFeatureAttPropertyPage()
        {
            m_strTitle = "TableToFeatureAttCheck Config";
            m_clsType = typeof(IRevCheck);
            // IsValidConfig later queries this form, so a form without IReviewerPropertyPageForm
            // would make every validation return false.
            m_ipForm = new RevTableToFeatureAttForm();
        }

        ~RevTableToFeatureAttPropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // The type test comes before the cast, so a form of another type yields false
                // instead of a null call.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
                else return false;
            }
            catch (Exception ex)
            {
                // Any exception thrown by the form's own check is swallowed and reported as an
                // invalid configuration.
                return false;
            }
        }
    }
}
