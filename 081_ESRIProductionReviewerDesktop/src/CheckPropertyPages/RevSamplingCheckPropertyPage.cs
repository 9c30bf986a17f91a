/*
 * Provides a COM-registered property page for a sampling check. The constructor fills inherited
 * title, type and form fields, and validation is handed to that form when it supports the reviewer
 * form interface.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using comm = ESRI.Production.Desktop;
using app = ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Implemenation class of the Check Property Page
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A3D79A0A-ACCA-447d-A003-75BEAADDF1C8")]
    [ProgId("reviewer.UI.RevSamplingCheckPropertyPage")]
    public class RevSamplingCheckPropertyPage : comm.BasePropertyPage, comm.IReviewerPropertyPage, app.IComPropertyPage
    {
        public RevSamplingCheckPropertyPage()
        {
            m_strTitle = "Sampling Check Config";
            m_clsType = typeof(ESRI.Production.Engine.IRevCheck);
            // The form created here is the one IsValidConfig later consults.
            m_ipForm = new RevSamplingCheckForm();
        }

        ~RevSamplingCheckPropertyPage()
        {

        }

        #region Overriden Class Methods

        /// <summary>
        /// Checks if the page is valid
        /// </summary>
        /// <returns></returns>
        public bool IsValidConfig()
        {
            try
            {
                // A form without this interface counts as invalid, so the method returns false.
                if (m_ipForm is comm.IReviewerPropertyPageForm)
                {
                    return (m_ipForm as comm.IReviewerPropertyPageForm).IsValidConfig();
                }

                return false;
            }
            catch (Exception)
            {
                // An exception from the form's own check is treated as an invalid configuration
                // instead of propagating to the caller.
                return false;
            }
        }
        #endregion

    }
}
