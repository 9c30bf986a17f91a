/*
 * Exposes to COM, under a fixed Guid and ProgId, a property page for the geometry-on-geometry
 * check. Its constructor sets the page title, the check interface type and a RevGeoOnGeoForm as
 * the hosted form, and validation is handed to that form.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9a3db515-ca12-4aff-924c-f675ed6868d9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevGeoOnGeoPropertyPage")]
    public class RevGeoOnGeoPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="RevGeoOnGeoPropertyPage"/> class.
        /// </summary>
        public RevGeoOnGeoPropertyPage() : base()
        {
            m_strTitle = "Geometry On Geometry Check Config";
            m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            m_ipForm = new RevGeoOnGeoForm();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RevGeoOnGeoPropertyPage"/> class. 
        /// </summary>
        ~RevGeoOnGeoPropertyPage()
        {
        }

        /// <returns>Valid?</returns>
        public bool IsValidConfig()
        {
            try
            {
                // Returns false when the hosted form does not implement IReviewerPropertyPageForm,
                // and turns any exception from the form's own check into false instead of passing
                // it to the caller.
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
