// Stands in for the control suite's grid error arguments (Infragistics.Win.UltraWinGrid.ErrorEventArgs): the kind of
// error and its text; Cancel keeps the grid from showing it.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class ErrorEventArgs : CancelEventArgs
    {
        public ErrorEventArgs(ErrorType errorType, string errorText)
        {
            ErrorType = errorType;
            ErrorText = errorText;
        }

        public ErrorType ErrorType { get; private set; }

        public string ErrorText { get; set; }
    }

    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
