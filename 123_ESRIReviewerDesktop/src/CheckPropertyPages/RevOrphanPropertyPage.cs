/*
 * Exposes the orphan check's property page as a COM component. The constructor sets the page
 * title, the check interface type and the RevOrphanForm that does the editing. IsValidConfig hands
 * validation to that form.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), ProgId("reviewer.UI.RevOrphanPropertyPage"), Guid("857AAE22-4E03-4bcd-B05B-278620A110A6")]
    public class RevOrphanPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, IComPropertyPage
    {
        #region Constructors

        public RevOrphanPropertyPage()
        {
            this.m_strTitle = "Orphan Config";
            this.m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            this.m_ipForm = new RevOrphanForm();
        }

        ~RevOrphanPropertyPage()
        {
        }
        
        #endregion

        #region IReviewerPropertyPage Members

        /// <summary>
        /// Returns the form's answer when it implements the property page form interface, and false
        /// otherwise or if validation throws.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (this.m_ipForm is ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm)
                {
                    return (this.m_ipForm as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
}
