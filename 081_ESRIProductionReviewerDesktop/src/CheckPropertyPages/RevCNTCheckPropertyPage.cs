using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using ESRI.Production.Desktop;

using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    // we aren't allowing the user to create instances of this class - except internally, when the types is initialized
    // in the Check Command library. The reviewer properties thta allocate this type of class may want to know
    // what type of IRevCheck is necessary to instantiate the class that uses this property page.
    // For this reason, we'll set the property m_clsType so that the Reviewer application can check for the type.

    [ProgId("reviewer.UI.RevCNTCheckPropertyPage")]
    [Guid("33CDC1DA-8A0B-410f-B3C2-1B9B7FF5CDE7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevCNTCheckPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        #region Constructor

        public RevCNTCheckPropertyPage()
        {
            m_strTitle = "CNT Check Config";

            // The bare IRevCheck type is recorded here. This lets the application find out which
            // check type this page configures before creating it.
            m_clsType = typeof(IRevCheck);
            // One form is created per page and kept for its whole lifetime. Validation is handed
            // to it.
            m_ipForm = new RevCNTCheckForm();
        }

        ~RevCNTCheckPropertyPage()
        {
        }

        #endregion

        #region IRevCheck Members

        public bool IsValidConfig()
        {
            try
            {
                // When the form does not implement the interface, or validation throws, the config
                // is reported as invalid rather than passing.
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

        #endregion
    }
}
