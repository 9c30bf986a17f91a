/*
 * Sets up a COM-visible property page for a VVT check by giving the inherited fields a title, the
 * check interface type and a form, then answers validity queries by deferring to that form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Engine;

using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F2F6775D-FBD3-42e6-A1AD-D6FBFBFBD70E")]
    [ProgId("reviewer.UI.RevVVTPropertyPage")]
    public class RevVVTPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage 
    {
        public RevVVTPropertyPage()
            : base()
        {
            m_strTitle = "VVT Check Config" ;
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevVVTCheckForm() ;
        }

        public bool IsValidConfig()
        {
            try
            {
                // A form that does not implement IReviewerPropertyPageForm cannot vouch for its
                // settings, so the config counts as invalid.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return ((IReviewerPropertyPageForm)m_ipForm).IsValidConfig();
                }

                return false;
            }
            catch (Exception)
            {
                // Any exception from the form's own check is swallowed and reported as an invalid
                // config.
                return false;
            }
        }
    }
}
