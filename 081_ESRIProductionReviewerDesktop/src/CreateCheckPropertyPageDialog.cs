/*
 * Hosts a reviewer property page's native window inside a modal WinForms dialog with OK and Cancel
 * buttons. PropertyPage must be set before DoModal, which activates the page, makes its window a
 * visible child of this form, sizes the form around it and shows the dialog. OK applies the page
 * only when its configuration is valid. Closing by any path deactivates the page and closes the
 * hosted window.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer;
using ESRI.Production.Reviewer.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
  [ClassInterface(ClassInterfaceType.None), 
  Guid("8bcd674e-1ec0-409a-b7ef-87651762a7f0")]
  public partial class CreateCheckPropertyPageDialog : BaseDialog, ICreateCheckPropertyPageDialog
  {
    #region Private Members

    private Win32Window m_oHelper;
    private IReviewerPropertyPage m_ipPage;
    /// <summary>
    /// Set while ResizeControls runs, so the Resize events caused by its own Height and Width
    /// changes do not re-enter it.
    /// </summary>
    private bool m_blnResizing;
  
    #endregion Private Members

    #region Constructors and destructors
    public CreateCheckPropertyPageDialog() : base()
    {
      InitializeComponent();
    }
    
    ~CreateCheckPropertyPageDialog()
    {
      m_ipPage = null;
      m_oHelper = null;  
    }

    #endregion Constructors and destructors

    #region Public Method
    public override void DoModal(int ParentHWND)
    {
      // Starts as canceled, so only a valid OK clears the result.
      m_blnWasCanceled = true;
      m_oHelper = new Win32Window(m_ipPage.Activate());
      if (!m_oHelper.IsValid)
        throw new Exception("Invalid window returned from page.");

      // The page window is parented to this form before ResizeControls, so the form is sized
      // around the page's current dimensions.
      m_oHelper.Parent = this.Handle;
      m_oHelper.SetWindowStyle(WindowHelper.WindowStyles.WS_CHILD);
      m_oHelper.SetWindowStyle(WindowHelper.WindowStyles.WS_VISIBLE);

      ResizeControls();
      m_ipPage.Show();
      if (ParentHWND == 0)
        this.ShowDialog();
      else
        this.ShowDialog();
    }
    #endregion Public Method

    #region Private Method
    private void OnOK_Click(object sender, EventArgs e)
    {
      m_blnWasCanceled = false;
      // With an invalid configuration, nothing is applied and the dialog stays open for
      // correction.
      if (m_ipPage != null && m_ipPage.IsValidConfig())
      {
        m_ipPage.Apply();
        m_blnWasCanceled = false;
        this.Close();
      }
    }

    private void OnCancel_Click(object sender, EventArgs e)
    {
      m_blnWasCanceled = true;
      this.Close();
    }

    private void OnResize(object sender, EventArgs eArgs)
    {
      try 
      {
        if (!m_blnResizing)
          ResizeControls();
      }
      catch (System.Exception ex)
      {
        ExceptionHandler.HandleException("Data Reviewer", ex);        
      }
      
    }
    #endregion Private Method

    #region Public Property
    public IReviewerPropertyPage PropertyPage
    {
      get { return m_ipPage; }
      set { m_ipPage = value;}
    }
    #endregion Public Property

    #region Override Method
    public override void ResizeControls()
    {
      m_blnResizing = true;
      if (m_ipPage != null)
      {
        // Example: a page 200 high and 300 wide with a border width of 4 gives buttons at Top 205,
        // form Height 278 and Width 308, OK at Left 75 and Cancel at Left 159.
        OnOK.Top = m_ipPage.Height + 5;
        OnCancel.Top = OnOK.Top;
        this.Height = OnOK.Top + OnOK.Height + 50;
        this.Width = m_ipPage.Width + 2 * WindowHelper.GetSystemWindowBorderWidth();
        OnOK.Left = this.Width / 2 - OnOK.Width - 5;
        OnCancel.Left = this.Width / 2 + 5;
      }
      m_blnResizing = false;
    }
    #endregion Override Method

    private void CreateCheckPropertyPageDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (m_ipPage != null)
      {
        // Runs for both OK and Cancel; the page reference is dropped, so a second DoModal needs
        // PropertyPage set again.
        m_ipPage.Deactivate();
        m_ipPage = null;
      }
      if(m_oHelper != null)
      {
        if(m_oHelper.IsValid)
          m_oHelper.Close();
        m_oHelper = null;
      }
    }
  }
}
