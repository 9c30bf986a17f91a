/*
 * Sets up a COM-registered property page for composite checks. It supplies the page title, the
 * IRevCheck type the page applies to, and the form that holds the settings, and it hands
 * validation to that form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevCompositeCheckPropertyPage")]
    [Guid("1665FB2B-7F4D-46f3-A047-D51BFF40EE33")]
    public class RevCompositeCheckPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        #region Class Constructors

        public RevCompositeCheckPropertyPage()
        {
            m_strTitle = "Composite Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevCompositeCheckForm();
        }

        #endregion


        #region IReviewerPropertyPage Members

        /// <summary>
        /// Returns the form's own verdict when the form implements IReviewerPropertyPageForm. A
        /// form without that interface, or an exception while asking, counts as an invalid
        /// configuration.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if(m_ipForm is IReviewerPropertyPageForm)
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();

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
