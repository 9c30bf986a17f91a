/*
 * Exposes the Z value check's configuration form as a COM-registered property page. The
 * constructor sets the page title and the check interface type and creates the form, and validity
 * checks are passed on to that form.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    #region ClassInterface
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevMinMaxZPropertyPage")]
    [Guid("146E5C0D-0098-477c-A412-FFCBF067491A")]
    #endregion
    public class RevMinMaxZPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region Constructor

        public RevMinMaxZPropertyPage()
        {
            m_strTitle = "MinMaxZCheck Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevMinMaxZForm();
            
        }
        #endregion

        #region IEsriPropertyPage Implementation

        /// <summary>
        /// Returns the form's own validity result when the form implements
        /// IReviewerPropertyPageForm; otherwise, or if that call throws, the configuration counts
        /// as invalid.
        /// </summary>
        public bool IsValidConfig()          // public for the interface!!
        {
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
