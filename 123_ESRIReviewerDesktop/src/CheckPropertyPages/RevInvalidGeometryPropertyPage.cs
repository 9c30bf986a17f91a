/*
 * Exposes to COM, under a fixed Guid and ProgId, a property page for the invalid-geometry check.
 * The page hosts a RevInvalidGeometryForm and sets the page title and check interface type.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2ef68b76-82ab-4e48-b4c4-825695fb1462")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevInvalidGeometryPropertyPage")]
    public class RevInvalidGeometryPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage
    {
        public RevInvalidGeometryPropertyPage()
            : base()
        {
            m_strTitle = "InvalidGeometryCheck Config";
            m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            m_ipForm = new RevInvalidGeometryForm();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RevInvalidGeometryPropertyPage"/> class. 
        /// </summary>
        ~RevInvalidGeometryPropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // Hands validation to the hosted form. Returns false when the form lacks
                // IReviewerPropertyPageForm or when the form's own check throws, so no exception
                // reaches the caller.
                if (m_ipForm is ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm)
                {
                    return (m_ipForm as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();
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
