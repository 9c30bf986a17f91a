/*
 * COM-registered property page for the table-to-feature attribute check. The constructor sets the
 * page title, sets IRevCheck as the configured type and creates the RevTableToFeatureAttForm that
 * holds the UI. IsValidConfig passes validation to that form.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{

    [ProgId("reviewer.UI.RevTableToFeatureAttPropertyPage")]
    [Guid("F4C5344B-25E9-4155-82D5-EF61FB5929BC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevTableToFeatureAttPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevTableToFeatureAttPropertyPage()
            : base()
        {
            m_strTitle = "TableToFeatureAttCheck Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevTableToFeatureAttForm();
        }
        ~RevTableToFeatureAttPropertyPage() { }


        #region IReviewerPropertyPage Members

        public bool IsValidConfig()
        {
            try
            {
                // Returns false when the form lacks IReviewerPropertyPageForm or its own
                // validation throws.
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
