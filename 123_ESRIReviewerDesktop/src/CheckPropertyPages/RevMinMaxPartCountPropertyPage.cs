/*
 * Registers a COM-creatable property page for the part count check. The constructor sets the page
 * title, the check interface type and a RevMinMaxPartCountForm, which does the parsing, display
 * and saving. IsValidConfig passes validation on to that form.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Framework;

    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Desktop;
    using ESRI.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Utils;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Public.Desktop;

    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevMinMaxPartCountPropertyPage")]
    [Guid("089390CC-2F52-4f54-90B8-B09306DF6698")]
    public class RevMinMaxPartCountPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        #region Constructors (1) 

        public RevMinMaxPartCountPropertyPage()
        {
            m_strTitle = "MinMaxPartCountCheck Config";
            m_clsType = typeof(IRevCheck);

            // The form is created here, so every page instance owns its own form and helper state.
            m_ipForm = new RevMinMaxPartCountForm();
        }

        #endregion Constructors

        #region Methods (1) 

        // Public Methods (1) 

        public bool IsValidConfig()
        {
            // Returns false when the form lacks IReviewerPropertyPageForm or its validation
            // throws, so no exception reaches the caller.
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }

                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        #endregion Methods
    }
}
