/*
 * Sets up a COM-registered property page whose constructor fills the inherited title, type and
 * form fields, and whose validation is handed to that form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6038d287-c7ee-4e04-bc0b-e44556eb2362")]
    [ProgId("reviewer.UI.RevMinMaxExtentPropertyPage")]    
    public class RevMinMaxExtentPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevMinMaxExtentPropertyPage()
        {
            m_strTitle = "RevMinMaxExtentCheck Config";
            m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            m_ipForm = new RevMinMaxExtentForm();
        }

        ~RevMinMaxExtentPropertyPage()
        { }

        public bool IsValidConfig()
        {
            try
            {
                // Only a form implementing IReviewerPropertyPageForm can report validity; any
                // other form, or an exception thrown by its check, makes the configuration count
                // as invalid.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
