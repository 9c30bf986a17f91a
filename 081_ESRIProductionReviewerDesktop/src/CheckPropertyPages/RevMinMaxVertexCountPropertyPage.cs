/*
 * Exposes a COM-visible property page for a vertex-count check: the constructor fills the title,
 * check type and form fields inherited from BasePropertyPage, and IsValidConfig defers the
 * validity decision to that form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	#region class RevMinMaxVertexCountPropertyPage
	[ClassInterface(ClassInterfaceType.None), Guid("B46C51CE-0D48-40a7-9A77-845482A43855"),
    ProgId("reviewer.UI.RevMinMaxVertexCountPropertyPage")]
    public class RevMinMaxVertexCountPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        #region Constructors

        /// <summary>
        /// All three values are fixed here, so every instance shows a new RevMinMaxVertexCountForm.
        /// </summary>
        public RevMinMaxVertexCountPropertyPage()
        {
			// Title of the property page
			m_strTitle = "MinMaxVertexCountCheck Config";
            // Type of check object associated with this property page
            m_clsType = typeof(IRevCheck);
            // Form to be displayed as the property page
            m_ipForm = new RevMinMaxVertexCountForm();
        }

        #endregion

        public bool IsValidConfig()
        {
            try
            {
                // Only a form implementing IReviewerPropertyPageForm can judge the configuration,
                // and any other form counts as invalid.
                if (m_ipForm is IReviewerPropertyPageForm)
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                return false;
            }
            catch(Exception)
            {
                // An exception from the form's check is reported as an invalid configuration
                // instead of reaching the caller.
                return false;
            }
        }
    }
    #endregion
}
