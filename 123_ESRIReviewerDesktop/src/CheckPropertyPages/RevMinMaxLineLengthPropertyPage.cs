/*
 * Registers a COM-creatable property page for a min/max line length check. The constructor sets
 * the page title, the check interface type and the form the page hosts. IsValidConfig passes
 * validation on to that form.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Framework;

    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Desktop;
    using ESRI.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Utils;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Public.Desktop;

    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevMinMaxLineLengthPropertyPage")]
    [Guid("DBCF863A-248E-43db-A809-63212CF151EC")]
    public class RevMinMaxLineLengthPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevMinMaxLineLengthPropertyPage()
        {
            m_strTitle = "MinMaxLengthCheck Config";
            m_clsType = typeof(IRevCheck);

            // The page validates only through this form, so IsValidConfig depends on it
            // implementing IReviewerPropertyPageForm.
            m_ipForm = new RevMinMaxLineLengthForm();
        }

        public bool IsValidConfig()
        {
            // Returns false when the form lacks the validation interface or its check throws, so
            // no exception reaches the caller.
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }

                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
