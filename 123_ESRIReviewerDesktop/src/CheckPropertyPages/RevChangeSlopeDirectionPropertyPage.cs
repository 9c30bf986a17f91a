/*
 * A COM-registered property page builds a RevChangeSlopeDirectionForm in its constructor and
 * passes it to the base page as m_ipForm, together with its title and check type.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevChangeSlopeDirectionPropertyPage")]
    [Guid("03628A52-9A6E-4d8b-B548-FE82EFD353C8")]       
    public class RevChangeSlopeDirectionPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        public RevChangeSlopeDirectionPropertyPage()
        {
            m_strTitle = "ChangeSlopeDirectionCheck Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevChangeSlopeDirectionForm();
        }
        
        #region IReviewerPropertyPage Members

        /// <summary>
        /// Validation is delegated to the form. The result is false when the form does not
        /// implement IReviewerPropertyPageForm or when the form's check throws, so a failure never
        /// escapes to the COM caller.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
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

        #endregion
    }

}
