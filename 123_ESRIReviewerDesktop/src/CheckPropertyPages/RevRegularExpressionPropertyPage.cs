/*
 * Property page exposed to COM that hosts RevRegularExpressionForm under a fixed title and check
 * type. Validation is handed to the form.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [Guid("E2A03579-FAD9-4ca3-9088-932A788D5AB2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevRegularExpressionPropertyPage")]
    public class RevRegularExpressionPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        public RevRegularExpressionPropertyPage()
        {
            m_strTitle = "RegularExpressionCheck Config";

            m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            m_ipForm = new RevRegularExpressionForm();



        }

        ~RevRegularExpressionPropertyPage()
        {

        }

        /// <summary>
        /// Returns the form's own IsValidConfig result, and false when the form lacks that
        /// interface or the call throws.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (m_ipForm is ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm)
                {
                    return (m_ipForm as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
