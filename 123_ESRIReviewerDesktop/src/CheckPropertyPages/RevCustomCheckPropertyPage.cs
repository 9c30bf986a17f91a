/*
 * Exposes a check-configuration property page with a fixed title, a RevCustomCheckForm as its
 * content and IRevCheck as its check type, all stored in base-class fields by the constructor.
 * Validation is handed to that form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Reviewer.Public;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.Controls;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None), ProgId("reviewer.UI.RevCustomCheckPropertyPage"), Guid("CCDF9741-FF8A-41D3-A6F6-980510F3547F")]
    public class RevCustomCheckPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region Constructors

        public RevCustomCheckPropertyPage()
        {
            //strTitle is what shows up as the button name
            m_strTitle = "Custom Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevCustomCheckForm();
        }

        ~RevCustomCheckPropertyPage()
        {
        }

        #endregion

        /// <summary>
        /// Reports false when the form does not implement IReviewerPropertyPageForm or its own
        /// check throws, so a failing form never passes an exception to the caller.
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
            catch
            {
                return false;
            }
        }
    }
}
