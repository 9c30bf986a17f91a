/*
 * Registers a COM property page for configuring custom checks, pairing a fixed title and the
 * IRevCheck type with a RevCustomCheckForm. Validation is delegated to that form. IsValidConfig
 * returns the form's own answer when the form implements IReviewerPropertyPageForm. It returns
 * false when the form does not, or when validation throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Messaging;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;


namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Summary description for RevCustomCheckPropertyPage.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevCustomCheckPropertyPage")]
    [Guid("CCDF9741-FF8A-41d3-A6F6-980510F3547F")]
    public class RevCustomCheckPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        public RevCustomCheckPropertyPage()
        {
            m_strTitle = "Custom Check Config";
            m_clsType = typeof(ESRI.Production.Engine.IRevCheck);
            m_ipForm = new RevCustomCheckForm();
        }
        ~RevCustomCheckPropertyPage()
        {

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
            catch
            {
                // Any exception during validation is reported as an invalid configuration.
                return false;
            }
        }
        #endregion

    }

}
