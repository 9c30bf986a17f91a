/*
 * Registers a COM property page for the line sliver or polygon gaps check that hosts a
 * RevLineSliverPolyGapsForm and hands validation to it.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Public.Engine;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevLineSliverPolyGapsPropertyPage")]
    [Guid("DC92E5C8-C19E-4bd1-8873-B091C236B3DE")]
    public class RevLineSliverPolyGapsPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevLineSliverPolyGapsPropertyPage()
            : base()
        {
            System.Diagnostics.Debug.WriteLine("RevLineSliverPolyGapsPropertyPage()");
            m_strTitle = "Line Sliver or Polygon Gaps Check Config";//Tab Title
            // Records IRevCheck as the configured type, and the new form as the control the base
            // page shows.
            m_clsType = typeof(IRevCheck);//Type of Check Config
            m_ipForm = new RevLineSliverPolyGapsForm();//Check Config Control
        }

        ~RevLineSliverPolyGapsPropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // Uses the form's IsValidConfig when it implements IReviewerPropertyPageForm;
                // otherwise, or on an exception, the page reports the config as invalid.
                if (m_ipForm is IReviewerPropertyPageForm) return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                else return false;
            }
            catch (Exception e0)
            {
                System.Diagnostics.Debug.Fail(e0.Message);
                return false;
            }
        }
    }
}
