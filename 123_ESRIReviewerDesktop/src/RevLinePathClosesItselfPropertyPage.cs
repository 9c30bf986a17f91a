/*
 * Supplies a COM-registered property page for the line/path-closes-itself check. The constructor
 * fills base-class fields with the page title, the check interface type and the form that does the
 * editing. Validation is passed on to that form.
 */
using System;
using System.Runtime.InteropServices;

using Microsoft.Win32;

using System.Windows.Forms;
using ESRI.ArcGIS.Carto;



namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// The GUID and ProgId identify this class to COM, and ClassInterfaceType.None exposes only the
	/// interfaces it implements.
	/// </summary>
	[Guid("3622ab85-94e4-40d6-9038-1531044e10da")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("reviewer.UI.RevLinePathClosesItselfPropertyPage")]
	public class RevLinePathClosesItselfPropertyPage : BasePropertyPage, Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
	{
		#region class constructor
		/// <summary>
		/// These inherited fields are set here, so they are ready before the base class uses the
		/// page.
		/// </summary>
		public RevLinePathClosesItselfPropertyPage()
		{
            m_strTitle = "Line/Path Closes Itself Config";
			m_clsType = typeof(Public.Engine.IRevCheck);
			m_ipForm = new CheckPropertyPages.RevLinePathClosesItselfForm();
		}
		~RevLinePathClosesItselfPropertyPage()
		{
		}
		#endregion
		#region Overridden Class Methods

        #region [010] Public Methods
        /// <summary>
        /// The form's verdict is returned as is. A form without the reviewer form interface, or any
        /// exception it throws, yields false instead of propagating.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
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
		#endregion
    }
}
