/*
 * Supplies a property page for configuring a subtypes check. The constructor sets the page title,
 * ties the page to the IRevCheck type and creates the RevSubtypesForm that the page hosts.
 * IsValidConfig hands validation to that form.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [Guid("A47FFBDF-3291-4265-93CF-C389ACB8D288")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevSubtypesPropertyPage")]
    public class RevSubtypesPropertyPage : ESRI.Production.Desktop.BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevSubtypesPropertyPage()
        {
            m_strTitle = "Subtypes Check Config";
            m_clsType = typeof(ESRI.Production.Engine.IRevCheck);
            m_ipForm = new RevSubtypesForm();
        }

        ~RevSubtypesPropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // The result is false in two cases: the form does not implement
                // IReviewerPropertyPageForm, or its own check throws. Either way the page reports
                // an invalid configuration and no error reaches the caller.
                if (m_ipForm is ESRI.Production.Desktop.IReviewerPropertyPageForm)
                {
                    return (m_ipForm as ESRI.Production.Desktop.IReviewerPropertyPageForm).IsValidConfig();
                }

                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    };
}
