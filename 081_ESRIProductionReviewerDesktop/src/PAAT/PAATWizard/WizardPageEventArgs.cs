using System.ComponentModel;

namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATWizard
{
    /// <summary>
    /// Names the page to move to, alongside the inherited Cancel flag.
    /// </summary>
    public class WizardPageEventArgs : CancelEventArgs
    {
        string _newPage = null;
        public string NewPage
        {
            get { return _newPage; }
            set { _newPage = value; }
        }
    }
}
