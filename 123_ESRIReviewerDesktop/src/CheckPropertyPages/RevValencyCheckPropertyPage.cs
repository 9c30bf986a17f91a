using System;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages 
{
    /// <summary>
    /// COM-visible property page for the valency check; the form built in the constructor does the
    /// validation, and this class only forwards to it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevValencyCheckPropertyPage")]
    [Guid("00A7938D-1B78-4F47-B270-007242485160")]
    public class RevValencyCheckPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region Class Constructors
        /// <summary>
        /// this constructor supplies title of form (check name from resource), sets interface type, and sets form object of the check 
        /// </summary>
        public RevValencyCheckPropertyPage()
        {
            m_strTitle = ReviewerDesktopDotNet.ValencyCheckTitle;
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevValencyCheckForm();
        }
        #endregion

        #region destructor
        /// <summary>
        /// destructor bool
        /// </summary>
        ~RevValencyCheckPropertyPage()
        {
        }
        #endregion

        #region class methods

        /// <summary>
        /// Method to check whether config is valid or not by calling valid config method in corresponding form 
        /// </summary>
        /// <returns>boolean to indicate valid or invalid config</returns>
        public bool IsValidConfig()
        {
            // Any exception from the form counts as an invalid configuration, so the page never
            // throws to its COM caller.
            try
            {
                if( m_ipForm is IReviewerPropertyPageForm )
                {
                    return ( m_ipForm as IReviewerPropertyPageForm ).IsValidConfig();
                }
                // A form that does not implement IReviewerPropertyPageForm can never be reported
                // as valid.
                return false;
            }
            catch(System.Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
