/*
 * Exposes a COM-registered property page for configuring a check: the constructor sets the page
 * title, the check interface type and the settings form, and IsValidConfig asks that form whether
 * its current configuration is valid.
 */
using System;
using ESRI.Production.Desktop;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// The fixed GUID and ProgId let COM clients create the page; ClassInterfaceType.None exposes
    /// only the interfaces it implements.
    /// </summary>
    [GuidAttribute("6038d287-c7ee-4e04-bc0b-e44556eb2362")]
    [ProgId("reviewer.UI.RevMinMaxExtentPropertyPage")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevMinMaxExtentPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevMinMaxExtentPropertyPage()
            : base()
        {
            m_strTitle = "RevMinMaxExtentCheck Config";
            m_clsType = typeof(IRevCheck);

            // IsValidConfig depends on this form for validation.
            m_ipForm = new RevMinMaxExtentForm();
        }

        ~RevMinMaxExtentPropertyPage()
        {
        }

        public bool IsValidConfig()
        {

            try
            {

                // A form without this interface always counts as invalid.
                if (m_ipForm is IReviewerPropertyPageForm)
                {

                    return ((IReviewerPropertyPageForm)m_ipForm).IsValidConfig();

                }

                return false;
            }
            catch (Exception)
            {
                // Any exception thrown while validating is reported as an invalid configuration
                // instead of being passed on.
                return false;
            }
        }
    }
}
