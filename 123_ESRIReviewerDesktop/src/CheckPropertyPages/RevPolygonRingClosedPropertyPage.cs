/*
 * Exposes the polygon/ring closed check's property page as a COM component. The constructor sets
 * the title, the check interface type and a RevPolygonRingClosedForm. IsValidConfig asks that form
 * whether its configuration is valid.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), ProgId("reviewer.UI.RevPolygonRingClosedPropertyPage"), Guid("b70d210a-2521-474b-abd1-eacf58f71a6e")]
    public class RevPolygonRingClosedPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, IComPropertyPage
    {
        #region Constructors

        public RevPolygonRingClosedPropertyPage()
        {
            this.m_strTitle = "Polygon/Ring Closed Config";
            this.m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
            this.m_ipForm = new RevPolygonRingClosedForm();
        }

        ~RevPolygonRingClosedPropertyPage()
        {
        }
        
        #endregion

        #region IReviewerPropertyPage Members

        /// <summary>
        /// Returns false when the form lacks the property page form interface or when its
        /// validation throws; otherwise it returns the form's own answer.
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
