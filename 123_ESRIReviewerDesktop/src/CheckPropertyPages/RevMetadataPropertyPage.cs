/*
 * Provides the metadata check's property page: the constructor stores a localized title, the
 * IRevCheck check type and a RevMetadataCheckForm in base-class fields. Validation is passed to
 * that form.
 */
using ESRI.Reviewer.Public;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None), ProgId("reviewer.UI.RevMetadataPropertyPage"), Guid("951C528A-B09E-4333-9593-67674AE55251")]
    public class RevMetadataPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region Constructors

        public RevMetadataPropertyPage()
        {
            m_strTitle = ReviewerDesktopDotNet.MetadataPropPageTitle;
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevMetadataCheckForm();
        }

        #endregion

        /// <summary>
        /// False when the form lacks IReviewerPropertyPageForm or its validation throws; otherwise
        /// it is the form's own answer.
        /// </summary>
        public bool IsValidConfig()
        {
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
    }
}
