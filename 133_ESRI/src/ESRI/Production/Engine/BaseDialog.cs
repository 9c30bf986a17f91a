using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;



namespace ESRI.Production.Engine
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class BaseDialog : System.Windows.Forms.Form, IDialog
  {
    protected bool m_blnWasCanceled;
    protected bool m_blnWasOKed;

    public BaseDialog()
    {
    }

    /// <summary>
    /// Never called by the constructor, so these resources and ShowIcon = false apply only if a
    /// subclass calls it.
    /// </summary>
    private void InitializeComponent()
    {
      // 
      // BaseDialog
      // 
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDialog));
      this.SuspendLayout();
      resources.ApplyResources(this, "$this");
      this.ShowIcon = false;
      this.ResumeLayout(false);

    }


    #region IPLTSDialog Members

    public bool WasCanceled
    {
      get{return m_blnWasCanceled;}
    }

    public bool WasOKed
    {
      get{return m_blnWasOKed;}
    }

    public virtual void DoModal(int hWndParent)
    {
      try
      {
        
        // Reset on each call so a previous OK does not carry over; WasCanceled is never set here.
        m_blnWasOKed = false;
        //we need this because the attachment of the dialog to the application sometimes takes some 
        //time.  This is needed to work properly with arcmap and others that use a flag to determine
        //if the dialog is open or not.
        System.Threading.Thread.Sleep(400);
        // FromHandle returns null for a handle not owned by this process, and ShowDialog then runs
        // with no owner.
        IWin32Window win32Window = NativeWindow.FromHandle(new System.IntPtr(hWndParent));
        if (this.ShowDialog(win32Window) == System.Windows.Forms.DialogResult.OK)
          m_blnWasOKed = true;
      }

      catch (Exception ex)
      {
        // Errors are shown to the user and not rethrown, so the caller only sees WasOKed stay
        // false.
        System.Windows.Forms.MessageBox.Show(ex.Message, "PLTS Dialog failure");
      }
    }

    public virtual void DoModeless()
    {
      // Returns at once and never sets WasOKed.
      this.Show();

    }

    public string DialogText
    {
      get{return this.Text;}
      set{this.Text = value;}
    }

    public virtual void ResizeControls()
    {
    }

    #endregion



  }
}
