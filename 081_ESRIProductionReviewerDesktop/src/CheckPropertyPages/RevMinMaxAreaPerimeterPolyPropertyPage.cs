/*
 * A property page that hosts a form for configuring a minimum/maximum area and perimeter polygon
 * check, and passes the form's own validation result back to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5ad588fb-5724-45f3-9287-0ed2abe8eca5")]
    [ProgId("reviewer.UI.RevMinMaxAreaPerimeterPolyPropertyPage")]
    public class RevMinMaxAreaPerimeterPolyPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        #region Constructor
        /// <summary>
        /// Sets the page title, the interface type the page applies to, and the form it shows.
        /// </summary>
        public RevMinMaxAreaPerimeterPolyPropertyPage()
        {
            m_strTitle = "MinMaxAreaPerimeterCheck Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevMinMaxAreaPerimeterPolyForm();
        }
        #endregion
 
        #region IReviewerPropertyPage Members

        /// <summary>
        /// Only a form implementing IReviewerPropertyPageForm can be checked; any other form counts
        /// as invalid.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
            }
            catch (Exception)
            {
                // A validation error is reported as an invalid configuration instead of being
                // thrown.
                return false;
            }
            return false;
        }
        #endregion
    }
}
