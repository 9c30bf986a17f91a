/*
 * A COM-visible property page that creates a RevDangleForm for configuring checks typed as
 * IRevCheck. It hands validation to that form.
 */
#region

using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

#endregion

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("reviewer.UI.RevDanglePropertyPage")]
  [Guid("CDB11B79-034E-4a46-92BD-1C53BE4282DD")]
  public class RevDanglePropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
  {
    #region Construction/Destruction

    public RevDanglePropertyPage()
    {
      m_strTitle = "DangleCheck Config";
      m_clsType = typeof (IRevCheck);
      m_ipForm = new RevDangleForm();
    }

    ~RevDanglePropertyPage()
    {
    }

    #endregion

    #region IReviewerPropertyPage Implementations

    /// <summary>
    /// Returns the form's own validation result. Returns false when the form does not implement
    /// IReviewerPropertyPageForm or its validation throws.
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
