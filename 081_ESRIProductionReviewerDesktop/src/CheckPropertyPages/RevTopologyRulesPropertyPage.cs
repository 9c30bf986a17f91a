/*
 * Sets up a COM-visible property page whose constructor fills in the base page's title, check type
 * and form, and whose validity check is handed off to that form.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1DA126E1-3C5A-4d2f-A8EE-C8CEBB4DBB32")]
    [ProgId("reviewer.UI.RevTopologyRulesPropertyPage")]
    public class RevTopologyRulesPropertyPage : ESRI.Production.Desktop.BasePropertyPage, ESRI.Production.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        public RevTopologyRulesPropertyPage()
            : base()
        {
            m_strTitle = "TopologyRules Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevTopologyRulesPropertyPageForm();
        }

        ~RevTopologyRulesPropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // Validation is passed to the form only when it implements
                // IReviewerPropertyPageForm; any other form makes the configuration count as
                // invalid.
                if ((object)m_ipForm is ESRI.Production.Desktop.IReviewerPropertyPageForm)
                    return ((object)m_ipForm as ESRI.Production.Desktop.IReviewerPropertyPageForm).IsValidConfig();
                return false;
            }
            catch (Exception)
            {
                // An exception thrown by the form's check is reported as an invalid configuration
                // instead of reaching the caller.
                return false;
            }
        }
    }
}
