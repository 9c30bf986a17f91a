/*
 * Configures a COM-registered property page for the relationships check, building its form up
 * front and answering validity queries by delegating to that form. A form that does not implement
 * IReviewerPropertyPageForm, or a check that throws, is treated as an invalid configuration.
 */
using System;
using System.Windows.Forms;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	/// <summary>
	/// Interface between ArcCatalog and RevRelationshipsForm.
	/// </summary>
    [System.Runtime.InteropServices.ProgId("reviewer.UI.RevRelationshipsPropertyPage")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)] 
    [System.Runtime.InteropServices.Guid("D5DAC2E6-2821-4dba-82B7-AD98695AD574")]
	public class RevRelationshipsPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{		
		#region Constructors and Destructors
		
		public RevRelationshipsPropertyPage ()
		{
            // These fields are inherited rather than declared here, so the base class can read the
            // title, type and form once construction finishes.
            m_strTitle	=	"Relationships Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevRelationshipsForm();
		}
		~RevRelationshipsPropertyPage ()
		{
		}

		#endregion

        #region IReviewerPropertyPage Members

        public bool IsValidConfig()
        {
            try
            {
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
                // Swallowing the exception means callers only ever see true or false.
                return false;
            }
        }

        #endregion
    }
}
