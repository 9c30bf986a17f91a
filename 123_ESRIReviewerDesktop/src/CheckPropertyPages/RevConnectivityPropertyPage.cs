using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages 
{
    /// <summary>
    /// COM-visible property page for the connectivity check; validation is forwarded to its form.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevConnectivityPropertyPage")]
    [Guid("2E529CDA-84E1-4bc9-8D25-D0D3DBE1295A")]
    public class RevConnectivityPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region Class Constructors
        /// <summary>
        /// this constructor supplies title of form, sets interface type, and sets form object of the check 
        /// </summary>
        public RevConnectivityPropertyPage()
        {
            // The title is a literal here, unlike the valency page, which reads it from a
            // resource.
            m_strTitle = "Connecivity Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevConnectivityForm();
        }
        #endregion

        #region destructor
        /// <summary>
        /// destructor bool
        /// </summary>
        ~RevConnectivityPropertyPage()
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
            // Exceptions from the form are reported as an invalid configuration rather than passed
            // to the COM caller.
            try
            {
                if( m_ipForm is IReviewerPropertyPageForm )
                {
                    return ( m_ipForm as IReviewerPropertyPageForm ).IsValidConfig();
                }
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
