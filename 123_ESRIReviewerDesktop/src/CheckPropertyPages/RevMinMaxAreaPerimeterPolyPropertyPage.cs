/*
 * Registers a COM property page that configures a minimum/maximum area-perimeter polygon check.
 * The constructor fills the base class fields with a title, the check interface type and a form
 * instance. IsValidConfig then hands validation to that form, so the page's answer is whatever the
 * form reports.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;


using Reviewer =ESRI.Reviewer.Public.Engine;
using ReviewerInterop = ESRI.Reviewer.Public.Engine;
using ReviewerDesktop = ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ProgId("reviewer.UI.RevMinMaxAreaPerimeterPolyPropertyPage")]
    [Guid("5ad588fb-5724-45f3-9287-0ed2abe8eca5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevMinMaxAreaPerimeterPolyPropertyPage : BasePropertyPage, ReviewerDesktop.IReviewerPropertyPage, IComPropertyPage
    {

        #region Constructors
        public RevMinMaxAreaPerimeterPolyPropertyPage()
        {
            m_strTitle = "MinMaxAreaPerimeterCheck Config";
            m_clsType = typeof(Public.Engine.IRevCheck);
            // IsValidConfig relies on this form; replacing it with one lacking
            // IReviewerPropertyPageForm makes every configuration invalid.
            m_ipForm = new RevMinMaxAreaPerimeterPolyForm();

        }
        #endregion

        #region IReviewerPropertyPage Members

        public bool IsValidConfig()
        {
            try
            {
                // A null form fails this type test and yields false rather than throwing.
                if (m_ipForm is ReviewerDesktop.IReviewerPropertyPageForm)
                    return (m_ipForm as ReviewerDesktop.IReviewerPropertyPageForm).IsValidConfig();
                else
                    return false;
            }
            catch (Exception)
            {
                // Any exception raised inside the form's own validation is treated as an invalid
                // configuration instead of propagating to the caller.
                return false;
            }

        }

        #endregion

    }
}
