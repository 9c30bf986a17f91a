/*
 * Sets up a COM-visible property page with a fixed GUID and ProgId for configuring a
 * geometry-on-geometry check: the constructor supplies the title, check type and form, and
 * validation is handed to that form.
 */
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None), Guid("9A3DB515-CA12-4aff-924C-F675ED6868D9"), ProgId("reviewer.UI.RevGeoOnGeoPropertyPage")]
    public class RevGeoOnGeoPropertyPage : BasePropertyPage, IReviewerPropertyPage
    {
        public RevGeoOnGeoPropertyPage()
        {
            this.m_strTitle = "Geometry On Geometry Check Config";
            this.m_clsType = typeof(IRevCheck);
            this.m_ipForm = new RevGeoOnGeoForm();
        }
        ~RevGeoOnGeoPropertyPage() { }


        #region IReviewerPropertyPage Members

        public bool IsValidConfig()
        {
            try
            {
                // Yields false when the form does not implement IReviewerPropertyPageForm.
                if((object)this.m_ipForm is IReviewerPropertyPageForm)
                    return ((object)this.m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                else
                    return false;
            }
            catch (System.Exception)
            {
                // Any exception from the form's validation counts as an invalid configuration
                // instead of propagating.
                return false;
            }
        }
        #endregion
    }
}
