/*
 * Modal prompt for check-in comments. OK and Cancel set DialogResult and hide the form rather than
 * closing it, so Comments can still be read after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace ESRI.Production.CustomSteps.Engine
{
  public partial class CheckInFileInJob : Form
  {
    #region Constructors
    public CheckInFileInJob()
    {
      this.InitializeComponent();
    }
    #endregion

    #region Properties
    public string Comments 
    {
      get 
      {
        return this.txtComments.Text;
      }
    }
    #endregion

    #region Methods

    private void btnOK2_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
      this.Hide();
    }

    private void btnCancel2_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel; 
      this.Hide();
    }
    #endregion
  }
}
