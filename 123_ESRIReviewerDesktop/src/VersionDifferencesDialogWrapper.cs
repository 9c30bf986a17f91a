/*
 * Shows a modal version-differences dialog to COM callers and keeps the choices made in it. A
 * caller first calls Initialize to store the source version and session flag. ShowDialog then
 * passes these to a VersionDifferencesDialog and shows it over the given window handle. It copies
 * the dialog's settings into fields only when the user did not cancel. The read-only properties
 * return those stored fields, so their values hold the user's choices only after ShowDialog leaves
 * WasCanceled false.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// ClassInterfaceType.None exposes only the implemented interface to COM, and the fixed Guid
  /// keeps the class identity the same across registrations.
  /// </summary>
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("FCF17CF3-F60B-43eb-851D-A96913F8D12B")]
  public class VersionDifferencesDialogWrapper : IVersionDifferencesDialog
  {
    #region Private members

    private IVersion m_ipSourceVersion;
    private bool m_blnHasReviewerSession;
    private IVersion m_ipCompareVersion;
    private reviewerConflictLevel m_enumConflictLevel;
    private bool m_blnConflictsOnly;
    private reviewerDifferenceType m_enumDifferenceTypes;
    private reviewerReviewFeatures m_enumReviewType;
    private reviewerReviewMethod m_enumReviewMethod;
    private bool m_blnUseExtent;
    private bool m_blnWasCanceled;

    #endregion

    #region IVersionDifferencesDialog Members

    public IVersion CompareVersion
    {
      get
      {
        return m_ipCompareVersion;
      }
    }

    public reviewerConflictLevel ConflictLevel
    {
      get
      {
        return m_enumConflictLevel;
      }
    }

    public bool ConflictsOnly
    {
      get
      {
        return m_blnConflictsOnly;
      }
    }

    public reviewerDifferenceType DifferenceTypes
    {
      get
      {
        return m_enumDifferenceTypes;
      }
    }

    public void Initialize(IVersion ipSourceVersion, Boolean vblnHasReviewerSession)
    {
      m_ipSourceVersion = ipSourceVersion;
      m_blnHasReviewerSession = vblnHasReviewerSession;
    }

    public reviewerReviewFeatures ReviewFeaturesType
    {
      get
      {
        return m_enumReviewType;
      }
    }

    public reviewerReviewMethod ReviewMethod
    {
      get
      {
        return m_enumReviewMethod;
      }
    }

    public Boolean UseExtent
    {
      get
      {
        return m_blnUseExtent;
      }
    }

    public void ShowDialog(int hWnd)
    {
      // Starting as canceled means an exception thrown before the dialog's result is read leaves
      // WasCanceled true.
      m_blnWasCanceled = true;

      try
      {
        using (VersionDifferencesDialog dlgVersionDifferences = new VersionDifferencesDialog())
        {
          dlgVersionDifferences.Initialize(m_ipSourceVersion, m_blnHasReviewerSession);

          // Wraps the caller's raw window handle so it can be passed to ShowDialog as the owner
          // window.
          System.Windows.Forms.IWin32Window ipWindow = new System.Windows.Forms.RevWin32Window(hWnd);

          dlgVersionDifferences.ShowDialog(ipWindow);
          dlgVersionDifferences.Hide();

          m_blnWasCanceled = dlgVersionDifferences.WasCanceled;

          // On cancel the fields keep the values from the last accepted run, or their defaults if
          // there was none.
          if (m_blnWasCanceled == false)
          {
            m_blnConflictsOnly = dlgVersionDifferences.ConflictsOnly;
            m_blnUseExtent = dlgVersionDifferences.UseExtent;
            m_enumConflictLevel = dlgVersionDifferences.ConflictLevel;
            m_enumDifferenceTypes = dlgVersionDifferences.DifferenceTypes;
            m_enumReviewMethod = dlgVersionDifferences.ReviewMethod;
            m_enumReviewType = dlgVersionDifferences.ReviewFeaturesType;
            m_ipCompareVersion = dlgVersionDifferences.CompareVersion;
          }
        }
      }
      catch (System.Exception)
      {

      }
    }

    public Boolean WasCanceled
    {
      get
      {
        return m_blnWasCanceled;
      }
    }

    #endregion
  }
}
