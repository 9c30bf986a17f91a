/*
 * A COM-registered property page builds a RevAdjacentVertexZChangeForm in its constructor and
 * hands it to the base page as m_ipForm, together with a title and check type.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevAdjacentVertexZChangePropertyPage")]
    [Guid("8D5C683F-2E10-4628-BCDC-C1BB6C8B80B0")]
    public class RevAdjacentVertexZChangePropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {

        public RevAdjacentVertexZChangePropertyPage()
        {
            m_strTitle = "AdjacentVertexZChangeCheck Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevAdjacentVertexZChangeForm();
        }

        #region IReviewerPropertyPage Members

        /// <summary>
        /// Validation is delegated to the form. The result is false when the form does not
        /// implement IReviewerPropertyPageForm or when the form's check throws.
        /// </summary>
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
                return false;
            }
        }

        #endregion
    }
}
