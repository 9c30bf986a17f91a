/*
 * COM-registered property page for the cutbacks check. The constructor sets the title, IRevCheck
 * as the configured type and a RevCutbacksForm as the hosted form. IsValidConfig hands validation
 * to that form.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages

{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevCutbacksPropertyPage")]
    [Guid("5D7D0BF7-30D9-4781-A00A-434F3CE6753D")]
    public class RevCutbacksPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevCutbacksPropertyPage()
        {
            m_strTitle = "Cutbacks Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevCutbacksForm();
        }

        ~RevCutbacksPropertyPage()
        {
        }

        #region IReviewerCheckConfigForm Members

        #region IRevCheckConfigForm Members
        /// <summary>
        /// Returns false when the form lacks IReviewerPropertyPageForm or its validation throws, so
        /// the caller gets a boolean, never an exception.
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
