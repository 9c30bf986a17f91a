/*
 * Exposes to COM, under a fixed Guid and ProgId, a property page for the intersection-on-geometry
 * check. The page hosts a RevIntersectOnGeoForm and sets the page title and check interface type.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C5DBFF4D-F732-4242-8DC4-3914A5714E1D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevIntersectOnGeoPropertyPage")]
    public class RevIntersectOnGeoPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage
    {
        public RevIntersectOnGeoPropertyPage()
            : base()
        {
            m_strTitle = "Intersection On Geometry Check Config";
            m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            m_ipForm = new RevIntersectOnGeoForm();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RevIntersectOnGeoPropertyPage"/> class. 
        /// </summary>
        ~RevIntersectOnGeoPropertyPage()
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
