/*
 * Wraps a single ReviewerMiniBrowserDialog form so it can be used either as a modal dialog through
 * IReviewerMiniBrowserDialog or as an ArcMap dockable window through IDockableWindowDef. The form
 * is created with this object and shared by both paths, and each entry method stores the
 * application reference it is given before passing work to the form. Teardown goes through
 * DisposeForm, from OnDestroy or the finalizer, and runs only once.
 */
using System;
using System.Messaging;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
  /// <summary>
  /// With ClassInterfaceType.None, COM clients see only the implemented interfaces, not a generated
  /// class interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("081a2896-f784-421a-aa20-b504673ade03")]
  public class ReviewerMiniBrowser : IReviewerMiniBrowserDialog, IDockableWindowDef
  {
    #region COM Registration Function(s)

    [ComRegisterFunction()]
    private static void Reg(string regKey)
    {
      // Registers the class in the dockable-window component category so ArcMap can find it.
      MxDockableWindows.Register(regKey);
    }

    [ComUnregisterFunction()]
    private static void Unreg(string regKey)
    {
      MxDockableWindows.Unregister(regKey);
    }
    #endregion
    #region Private Data
    private AppRef m_ipApp = null;
    private ReviewerMiniBrowserDialog m_ipForm = new ReviewerMiniBrowserDialog();
    /// <summary>
    /// Lets DisposeForm run once even when both OnDestroy and the finalizer reach it.
    /// </summary>
    private bool m_bFormDisposed = false;
    #endregion
    #region Constructor/Destructor

    public ReviewerMiniBrowser()
    {
    }

    ~ReviewerMiniBrowser()
    {
      this.DisposeForm();
      m_ipApp = null;
    }

    #endregion

    #region IReviewerMiniBrowserDialog Members

    public void ShowDialog(AppRef ipApp, int HWND)
    {
      m_ipApp = ipApp;
      System.Windows.Forms.Win32Window WinParent = new System.Windows.Forms.Win32Window(HWND);
      // Caches are cleared on every modal show, so each session starts without earlier data.
      m_ipForm.ClearAllCaches();
      m_ipForm.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(new System.IntPtr(HWND)));
    }

    public void InitializeError(IRevResultEnum ipRevErrors, AppRef ipApp)
    {
      m_ipApp = ipApp;
      m_ipForm.InitializeError(ipRevErrors, m_ipApp);
    }

    public void InitializeSelectionSet(AppRef ipApp)
    {
      m_ipApp = ipApp;
      m_ipForm.InitializeSelectionSet(m_ipApp);
    }

    #endregion

    #region IDockableWindowDef Members

    public int ChildHWND
    {
      // Reading Control.Handle creates the form's window handle if it does not exist yet, so the
      // host can parent it.
      get { return m_ipForm.Handle.ToInt32(); } 
    }
 
    public void OnCreate(object hook)
    {
      // The as cast yields null when the hook is not an AppRef, and that null is passed to
      // Initialize.
      m_ipApp = hook as AppRef;
      m_ipForm.Initialize(m_ipApp);
    }

    public void OnDestroy()
    {
      this.DisposeForm();
    }

    public string Caption
    {
      get { return m_ipForm.Text; }
    }

    public string Name
    {
      get { return m_ipForm.Text; }
    }

    public object UserData
    {
      // Hands the host this object typed as IReviewerMiniBrowserDialog, so callers can reach the
      // dialog methods.
      get { IReviewerMiniBrowserDialog m_ipMiniBrowser = this as IReviewerMiniBrowserDialog; object FormObj = m_ipMiniBrowser; return FormObj; }
    }

    private void DisposeForm()
    {
      if (!m_bFormDisposed)
      {
        // The flag is set before the null check, so a missing form still counts as disposed.
        m_bFormDisposed = true;
        if (m_ipForm != null)
        {
          m_ipForm.Shutdown();
          m_ipForm.Dispose();
          m_ipForm = null;
        }
      }
    }

    #endregion
  }
}
