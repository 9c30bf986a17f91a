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
    /// Summary description for RevMultipartLinesPropertyPage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    ProgId("reviewer.UI.RevMultipartLinePropertyPage"),
    Guid("53560de4-aeca-4b92-8b92-453042083038")]
    [SuppressMessage("Microsoft.Design", "CA1061:Hide methods not declared in the parents or does not directly implement an interface",
        Justification = "This method is marked as not visible by Com programmatically")]
    public class RevMultipartLinePropertyPage 
        : BasePropertyPage, 
          IReviewerPropertyPage,
          IComPropertyPage
    {
        #region Public

        /// <summary>
        /// Constuctor for RevMultipartLinesPropertyPage.
        /// It is recomended to put settings that don't require a form in the constructor.
        /// </summary>
        public RevMultipartLinePropertyPage()
        {
            m_strTitle = "Multipart Lines Check Config";
            m_clsType = typeof (IRevCheck);
            // The form is built together with the page, so its constructor and InitializeComponent
            // run when the page object is created.
            m_ipForm = new RevMultipartLinesForm();

        }

        /// <summary>
        /// Destructor for RevMultipartLinesPage.
        /// We do not need a destructor at the moment, but it is recomended.
        /// </summary>
        ~RevMultipartLinePropertyPage()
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
                // A validation exception also blocks OK instead of propagating out of this
                // COM-visible call.
                return false;
            }
        }

        #endregion
    }
}
