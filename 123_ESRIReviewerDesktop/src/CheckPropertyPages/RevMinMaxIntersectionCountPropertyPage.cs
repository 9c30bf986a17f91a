using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  /// <summary>
  /// Provides functionality to display and edit the properties of a checker.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("reviewer.UI.RevMinMaxIntersectionCountPropertyPage")]
  [Guid("7C7C03C4-5FDA-4207-B1F9-5DAD09A12D4C")]
  public class RevMinMaxIntersectionCountPropertyPage : ESRI.Reviewer.Desktop.BasePropertyPage,
                                                        ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage,
                                                        ESRI.ArcGIS.Framework.IComPropertyPage
  {
    /// <summary>
    /// Constructor required for page registration, this is used to send custom strings and create the pages custom window.
    /// </summary>
    public RevMinMaxIntersectionCountPropertyPage()
      : base()
    {
      m_strTitle = "Evaluate Intersection Count Check Config";
      // The page applies to objects implementing IRevCheck.
      m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
      // The form is created once per page; IsValidConfig delegates to it, so it must implement
      // IReviewerPropertyPageForm.
      m_ipForm = new RevMinMaxIntersectionCountForm();
    }

    /// <summary>
    /// Default destructor.
    /// </summary>
    ~RevMinMaxIntersectionCountPropertyPage()
    { }

    /// <summary>
    /// Checks whether the configuration entered in the page's form is valid.
    /// </summary>
    /// <returns>True if the form reports a valid configuration; otherwise false.</returns>
    public bool IsValidConfig()
    {
      // Any exception raised while the form validates, including one from the form itself, is
      // reported as an invalid configuration instead of propagating to the caller.
      try
      {
        if (m_ipForm is ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm)
        {
          return (m_ipForm as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();
        }
        // A form that does not implement IReviewerPropertyPageForm, or a null form, cannot report
        // its state, so the page treats the configuration as invalid.
        return false;
      }
      catch (Exception)
      {
        return false;
      }
    }

  }
}
