/*
 * Provides a COM-registered property page for the minimum/maximum line length check. The
 * constructor fills inherited fields with a title, the check interface type and a
 * RevMinMaxLineLengthForm. IsValidConfig then delegates validation to that form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Property page for configuring the minimum/maximum line length check
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DBCF863A-248E-43db-A809-63212CF151EC"), ProgId("reviewer.UI.RevMinMaxLineLengthPropertyPage")]
    public class RevMinMaxLineLengthPropertyPage: BasePropertyPage, ESRI.Production.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {

        public RevMinMaxLineLengthPropertyPage()
        {
            m_strTitle = "MinMaxLengthCheck Config";
            m_clsType = (typeof(ESRI.Production.Engine.IRevCheck));
            // IsValidConfig reads this form, so a null form or one lacking
            // IReviewerPropertyPageForm makes every configuration invalid.
            m_ipForm = new RevMinMaxLineLengthForm();               
        }

        public bool IsValidConfig()
        {
            try
            {
                // The is test guards the cast below.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // An exception thrown by the form's validation is reported as an invalid
                // configuration instead of reaching the caller.
                return false;
            }
        }
    }
}
