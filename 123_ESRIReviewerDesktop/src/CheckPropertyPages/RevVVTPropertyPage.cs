/*
 * COM-registered property page for the VVT check. It titles the page, records the check type, owns
 * a RevVVTCheckForm, and delegates validity to it.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("reviewer.UI.RevVVTPropertyPage")]
  [Guid("F2F6775D-FBD3-42e6-A1AD-D6FBFBFBD70E")]
  public class RevVVTPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
  {
    #region Constructors
    /// <summary>
    /// The form is created along with the page, and the base page and IsValidConfig both use this
    /// instance.
    /// </summary>
    public RevVVTPropertyPage()
    {
      m_strTitle = "VVT Check Config";
      m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
      m_ipForm = new RevVVTCheckForm();
    }
    #endregion

    #region IReviewerPropertyPage Members

    /// <summary>
    /// Returns the form's validity answer, falling back to false if the form lacks
    /// IReviewerPropertyPageForm or throws.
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
