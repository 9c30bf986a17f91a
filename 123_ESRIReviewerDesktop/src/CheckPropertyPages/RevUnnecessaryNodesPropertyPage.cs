/*
 * COM-registered property page for the unnecessary nodes check. It sets the page title and check
 * type, owns a RevUnnecessaryNodesForm, and answers validity by asking that form.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("reviewer.UI.RevUnnecessaryNodesPropertyPage")]
  [Guid("82632AEB-180A-4613-B730-BAC6DEE9365B")]
  public class RevUnnecessaryNodesPropertyPage : BasePropertyPage, ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
  {
    #region Construction and Destruction
    /// <summary>
    /// The form is built together with the page, so IsValidConfig and the base page work against
    /// this one instance.
    /// </summary>
    public RevUnnecessaryNodesPropertyPage()
    {
      m_strTitle = "Unnecessary Nodes Check Config";
      m_clsType = typeof(ESRI.Reviewer.Public.Engine.IRevCheck);
      m_ipForm = new RevUnnecessaryNodesForm();
    }

    ~RevUnnecessaryNodesPropertyPage()
    {

    }
    #endregion

    #region IReviewerPropertyPage Members

    /// <summary>
    /// Returns the form's own validity verdict. It returns false when the form does not implement
    /// IReviewerPropertyPageForm or when the call throws.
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
