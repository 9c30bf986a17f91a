/*
 * COM-registered property page for the unnecessary polygon boundaries check. It sets the title and
 * check type, creates its RevUnnecessaryPolygonBoundariesForm, and forwards the validity question
 * to that form.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("reviewer.UI.RevUnnecessaryPolygonBoundariesPropertyPage")]
  [Guid("25C7CE3A-D592-4b8d-9022-5899C520D67F")]
  public class RevUnnecessaryPolygonBoundariesPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
  {
    #region Construction and Destruction
    /// <summary>
    /// The page title is a fixed string, and the form instance created here is the one every later
    /// call uses.
    /// </summary>
    public RevUnnecessaryPolygonBoundariesPropertyPage()
    {
      m_strTitle = "Unnecessary Polygon Boundaries Check Config";
      m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
      m_ipForm = new RevUnnecessaryPolygonBoundariesForm();
    }

    ~RevUnnecessaryPolygonBoundariesPropertyPage()
    {

    }
    #endregion

    #region IReviewerPropertyPage Members

    /// <summary>
    /// Returns the form's validity result, or false when the form lacks IReviewerPropertyPageForm
    /// or the call throws.
    /// </summary>
    public bool IsValidConfig()
    {
      try
      {
        if (m_ipForm is ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm)
        {
          return (m_ipForm as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();
        }
        else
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
