/*
 * COM-registered property page for the CNT check. The constructor sets the page title, IRevCheck
 * as the type it configures and a RevCNTCheckForm as the hosted form. IsValidConfig forwards
 * validation to that form.
 */
using System;

using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

using System.Runtime.InteropServices;

using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// The fixed Guid and ProgId identify this page to COM, and ClassInterfaceType.None exposes it
    /// only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevCNTCheckPropertyPage")]
    [Guid("33CDC1DA-8A0B-410f-B3C2-1B9B7FF5CDE7")]
    public class RevCNTCheckPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage

    {
        public RevCNTCheckPropertyPage()
        {
            m_strTitle = "CNT Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevCNTCheckForm();
        }

        ~RevCNTCheckPropertyPage()
        {
        }


        #region IReviewerCheckConfigForm Members

        #region IRevCheckConfigForm Members
        /// <summary>
        /// Returns false when the form does not implement IReviewerPropertyPageForm or its
        /// validation throws, so the caller always gets a boolean.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return ((IReviewerPropertyPageForm)m_ipForm).IsValidConfig();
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
        #endregion

    }
}
