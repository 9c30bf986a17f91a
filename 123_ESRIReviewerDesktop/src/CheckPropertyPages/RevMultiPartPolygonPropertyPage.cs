using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;

using Microsoft.Win32;
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Summary description for RevMultipartPolyFormPageProp.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    ProgId("reviewer.UI.RevMultiPartPolygonPropertyPage"),
    Guid("afa31d07-6efe-4137-83b9-6616be251c2e")]
    [SuppressMessage("Microsoft.Design", "CA1061:Hide methods not declared in the parents or does not directly implement an interface",
        Justification = "This method is marked as not visible by Com programmatically")]
    public class RevMultiPartPolygonPropertyPage 
        : BasePropertyPage, 
          IReviewerPropertyPage,
          IComPropertyPage
    {
        #region Public

        /// <summary>
        /// Constuctor for RevMultipartPolyFormPage.
        /// It is recomended to put settings that don't require a form in the constructor.
        /// </summary>
        public RevMultiPartPolygonPropertyPage()
        {
            m_strTitle = "MultiPart Polygon Config";
            m_clsType = typeof (IRevCheck);
            // The form is built together with the page, so its InitializeComponent runs when the
            // page object is created.
            m_ipForm = new RevMultiPartPolygonForm();

        }

        /// <summary>
        /// Destructor for RevMultipartPolyFormPage.
        /// We do not need a destructor at the moment, but it is recomended.
        /// </summary>
        ~RevMultiPartPolygonPropertyPage()
        {
        }

        /// <summary>
        /// Validate the data of the form
        /// return false to prevent OK button from executing
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                // A form that does not implement IReviewerPropertyPageForm counts as invalid,
                // which keeps OK from executing.
                if (m_ipForm is IReviewerPropertyPageForm)
                    return ((IReviewerPropertyPageForm) m_ipForm).IsValidConfig();

                return false;
            }
            catch (Exception)
            {
                // A validation exception blocks OK instead of escaping this COM-visible call.
                return false;
            }
        }

        #endregion
    }
}
