/*
 * Registers a COM property page for metadata checks, taking its title from resources and pairing
 * the IRevCheck type with a RevMetadataCheckForm. IsValidConfig defers to the form when it
 * implements IReviewerPropertyPageForm. It returns false when the form does not, or when
 * validation throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	/// <summary>
	/// Summary description for RevMetadataPropertyPage.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
		[ProgId("reviewer.UI.RevMetadataPropertyPage")]
    [Guid("951C528A-B09E-4333-9593-67674AE55251")]
	public class RevMetadataPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
	{
		public RevMetadataPropertyPage()
		{
            m_strTitle = ReviewerDesktopDotNet.MetadataPropPageTitle;
            m_clsType = typeof(ESRI.Production.Engine.IRevCheck);
			m_ipForm = new RevMetadataCheckForm();
		}

		#region IReviewerPropertyPage Members

		public bool IsValidConfig()
		{
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                return false;
            }
            catch (System.Exception ex)
            {
                // The exception is discarded, and callers see only an invalid configuration.
                return false;
            }
		}

		#endregion


	}
}
