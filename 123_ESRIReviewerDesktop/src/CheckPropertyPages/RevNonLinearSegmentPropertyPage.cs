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
    /// Summary description for RevNonLinearSegmentPropertyPage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    ProgId("reviewer.UI.RevNonLinearSegmentPropertyPage"),
    Guid("e369549e-0cec-447d-9bac-a1eece789d85")]
    [SuppressMessage("Microsoft.Design", "CA1061:Hide methods not declared in the parents or does not directly implement an interface",
        Justification = "This method is marked as not visible by Com programmatically")]
    public class RevNonLinearSegmentPropertyPage 
        : BasePropertyPage, 
          IReviewerPropertyPage,
          IComPropertyPage
    {
        #region Public

        /// <summary>
        /// Constuctor for RevNonLinearSegmentPropertyPage.
        /// It is recomended to put settings that don't require a form in the constructor.
        /// </summary>
        public RevNonLinearSegmentPropertyPage()
        {
            m_strTitle = "Non-Linear Segment Config";
            m_clsType = typeof (IRevCheck);
            // The form is built together with the page, so its InitializeComponent runs when the
            // page object is created.
            m_ipForm = new RevNonLinearSegmentForm();

        }

        /// <summary>
        /// Destructor for RevNonLinearSegmentPropertyPage.
        /// We do not need a destructor at the moment, but it is recomended.
        /// </summary>
        ~RevNonLinearSegmentPropertyPage()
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
