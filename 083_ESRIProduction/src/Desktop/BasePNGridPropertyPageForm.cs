using System;

#region Additional Namespaces

using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

#endregion

namespace ESRI.Production.Desktop
{
  /// <summary>
  /// Summary description for BasePNGridPropertyPageForm.
  /// </summary>
  [ComVisible(false)]
  public class BasePNGridPropertyPageForm : BaseGridVerifyMultiItemPropertyPageForm
  {
    #region protected variables

    protected ICDBWrapper m_ipCDBWrapper;

    #endregion protected variables

    #region private variables

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    #endregion private variables

    #region constructor/destructor

    /// <summary>
    /// Whether a new catalog entry of this level may take the name: not blank, without leading or trailing
    /// spaces, and without the characters a catalog path can't hold (the entry's name becomes part of its path).
    /// </summary>
    protected bool IsValidName(pcatEntryLevel eLevel, string strName)
    {
      if (string.IsNullOrEmpty(strName) || strName.Trim().Length == 0 || strName.Trim() != strName)
        return false;
      return strName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 && strName.IndexOf(':') < 0;
    }

    public BasePNGridPropertyPageForm()
    {
      // Layout errors are reported rather than thrown, so the page is still created with whatever
      // settings were applied before the failure.
      try
      {
        // This call is required by the Windows Form Designer.
        InitializeComponent();


        // this sets the property grid to look nice and blend w/ the background
        m_oGroupBox.Visible = true;
        // The inner padding on the group box and the outer padding on the form keep the property
        // grid from touching the page edges.
        m_oGroupBox.Padding = new Padding(7);
        this.Padding = new Padding(5);

        // this sets the property grid to not show toolbar
        m_oPropertyGrid.ToolbarVisible = false;
      }
      catch (System.Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }

    } // BasePNGridPropertyPageForm

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here. The wrapper reference is not released by
      // this class.
      if (disposing)
      {
        if (null != components)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    } // Dispose

    #endregion constructor/destructor

    #region IProperty Members

    /// <summary>
    /// Apply the pending changes of the wrapper and mark the page clean
    /// </summary>
    public override void Apply(ISet ipObjects)
    {
      try
      {
        // With no wrapper assigned there is nothing to write, so the page keeps its dirty state.
        if (null != m_ipCDBWrapper)
        {
          // Wrapper edits are written first, and the page is marked clean only if that succeeds.
          // If Apply throws, SetClean is skipped and the page stays dirty.
          m_ipCDBWrapper.Apply();
          SetClean();
        }
      }
      catch (System.Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    } //Apply

    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Text = "BasePNGridPropertyPageForm";
    }
    #endregion
  }
}
