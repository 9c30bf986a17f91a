/*
 * COM-registered property page for the unique ID check, built on BasePropertyPage. The constructor
 * sets the page title, the IRevCheck type it configures and the RevUniqueIDForm it shows.
 * IsValidConfig defers every decision to that form.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ProgId("reviewer.UI.RevUniqueIDPropertyPage")]
    [Guid("29E1F0D8-F72B-496a-92D5-716026322E94")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevUniqueIDPropertyPage : BasePropertyPage, Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RevUniqueIDPropertyPage"/> class.
        /// </summary>
        public RevUniqueIDPropertyPage() : base()
        {
            m_strTitle = "UniqueIDCheck Config";
            m_clsType = typeof(Public.Engine.IRevCheck);
            m_ipForm = new RevUniqueIDForm();
        }
        ~RevUniqueIDPropertyPage() { }
        #region IReviewerPropertyPage Members

        public bool IsValidConfig()
        {
            try
            {
                // Returns false when the form does not implement IReviewerPropertyPageForm, and
                // also when its validation throws, so callers never see an exception.
                if (m_ipForm is Public.Desktop.IReviewerPropertyPageForm)
                {
                    return (m_ipForm as Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();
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
