/*
 * Modal dialog that asks for a folder to check a product out to, prefilled and configured from a
 * step's argument list. The caller passes a map from CheckOutProduct.Args values to argument
 * names, then calls ShowDialog(argsIn). It reads CheckoutLocation when the returned result is OK.
 */
using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using ESRI.ArcGIS.JTX.CommonUtilities;





namespace ESRI.Production.CustomSteps.Engine
{
  public partial class CheckOutInJob : Form
  {
    #region Constructors

    /// <summary>
    /// The map needs CheckOutLocation and UpdateCheckOutLocation entries, because ShowDialog
    /// indexes it by both and a missing key throws KeyNotFoundException.
    /// </summary>
    public CheckOutInJob(Dictionary<CheckOutProduct.Args, string> expectedArgs)
    {
      this.InitializeComponent();

      m_expectedArgs = expectedArgs;
    }

    #endregion

    #region Methods
    public DialogResult ShowDialog(object[] argsIn)
    {

      string sOutputLocation = "";
      //get the arguement if it was passed in
      if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CheckOutProduct.Args.CheckOutLocation], true, out sOutputLocation))
      {
        //if it was passed in, set the output location.
        txtOutputLocation.Text = sOutputLocation;
      }

      // Boolean.Parse accepts only "true" or "false" text (any case, surrounding whitespace
      // ignored) and throws FormatException on anything else. When the argument is absent, the
      // button and text box keep their designer state.
      string sAllowUpdateOutputLocation = "false";
      //if the allow for updating location exists
      if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CheckOutProduct.Args.UpdateCheckOutLocation], true, out sAllowUpdateOutputLocation))
      {
        //set the enabled state of the check status
        if (Boolean.Parse(sAllowUpdateOutputLocation) == true)
        {
          btnSelect.Enabled = true;
          txtOutputLocation.BackColor = System.Drawing.Color.White;
        }
        else
        {
          btnSelect.Enabled = false;
          txtOutputLocation.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
        }
      }

      // The base ShowDialog blocks until a button handler hides the form, so the returned
      // DialogResult is the one that handler set.
      this.ShowDialog();

      return this.DialogResult; 
    }

    #endregion

    #region Event Handlers
    private void btnOK_Click(object sender, EventArgs e)
    {
      // A blank or whitespace-only location shows a message and keeps the dialog open with no
      // result set.
      if (txtOutputLocation.Text.Trim().Length == 0)
      {
        System.Windows.Forms.MessageBox.Show(CustomStepsResource.ErrPLCheckOutLocationEmpty, CustomStepsResource.PLCheckOutStep);
        return;
      }

      this.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Hide();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Hide();
    }

    #endregion

    #region Properties
    public string CheckoutLocation
    {
      get
      {
        return txtOutputLocation.Text;
      }
    }
    #endregion

    /// <summary>
    /// Whatever path the folder browser reports replaces the text box contents.
    /// </summary>
    private void btnSelect_Click(object sender, EventArgs e)
    {
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
      //show the directory selection
      folderBrowserDialog.ShowDialog();
      txtOutputLocation.Text = folderBrowserDialog.SelectedPath;
    }

    #region Member Vars

    private List<object> m_Arguments = new List<object>();

    private Dictionary<CheckOutProduct.Args, string> m_expectedArgs;

    #endregion

  }
}
