/*
 * Registers a COM property page for an invalid event measures check, supplying a title, the check
 * interface type and a form to the fields of BasePropertyPage, while the form alone decides
 * whether the configuration is valid.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// The fixed Guid and ProgId identify this class to COM; ClassInterfaceType.None exposes it
    /// only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3EF170EE-2AF3-4FB9-B860-56C016FE51AB")]
    [ProgId("reviewer.UI.RevInvalidEventMeasuresPropertyPage")]
    public class RevInvalidEventMeasuresPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevInvalidEventMeasuresPropertyPage()
        {
            m_strTitle = "InvalidEventMeasuresCheck Config";
            m_clsType = typeof(Public.Engine.IRevCheck);
            m_ipForm = new RevInvalidEventMeasuresForm();
        }

        #region IReviewerPropertyPage Members

        /// <summary>
        /// Returns false when the form does not implement IReviewerPropertyPageForm or when its
        /// check throws, so no exception reaches the caller.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                else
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
