using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using ESRI.ArcGIS.Geoprocessing;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	/// <summary>
	/// Property page for the polygon sliver check.
	/// </summary>
	[ Guid("5e63c4a3-f10c-4261-b54a-5c54ca92cf8e")]
    [ProgId("reviewer.UI.RevPolySliverPropertyPage")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevPolySliverPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region construstors and destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RevPolySliverPropertyPage"/> class.
        /// </summary>
        public RevPolySliverPropertyPage()
            : base()
        {
            // These three fields are what the base property page uses for title, check type and
            // hosted form.
            m_strTitle = "Polygon Sliver Check Config";
            m_clsType = typeof(IRevCheck);
            // The page owns one form instance for its lifetime.
            m_ipForm = new RevPolySliverForm();
        }
        /// <summary>
        /// Finalizes an instance of the <see cref="RevPolySliverPropertyPage"/> class.
        /// </summary>
        ~RevPolySliverPropertyPage()
        {
        }
        #endregion

        #region IReviewerPropertyPage Implementation
        /// <summary>
        /// Determines whether [is valid config].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is valid config]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidConfig()
        {
            try
            {
                // Validation is delegated to the form; a form without IReviewerPropertyPageForm
                // counts as invalid.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception thrown during validation is reported as an invalid config instead
                // of propagating.
                return false;
            }
        }
        #endregion
    }
}
