/*
 * Provides a COM-registered property page for an intersection count check; the settings are edited
 * and validated by the form it creates.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;

using ESRI.ArcGIS.ADF;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid( "7C7C03C4-5FDA-4207-B1F9-5DAD09A12D4C" )]
    [ProgId( "reviewer.UI.RevMinMaxIntersectionCountPropertyPage")]
    public class RevMinMaxIntersectionCountPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage 
    {
        public RevMinMaxIntersectionCountPropertyPage() 
        {
            // These base-class fields hold the page title, the check interface type and the form
            // that edits the settings.
            m_strTitle = "Evaluate Intersection Count Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevMinMaxIntersectionCountForm();
        }

        ~RevMinMaxIntersectionCountPropertyPage()
        {
        }

        public bool IsValidConfig() 
        {
            // The form does the validation if it implements the reviewer page-form interface; a
            // form without it, or any exception, gives an invalid configuration.
            try 
            {
               if (m_ipForm is ESRI.Production.Desktop.IReviewerPropertyPageForm) 
                    return (m_ipForm as ESRI.Production.Desktop.IReviewerPropertyPageForm).IsValidConfig();
                return false;
            }
            catch (Exception) 
            {
                return false;
            }
        }
    }

}
