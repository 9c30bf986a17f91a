using System;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Used to move a map from the WPF app into the floating container form
    /// </summary>
    public class MoveMapCommand : ICommand
    {
        private readonly IntPtr _hwnd;
        public MoveMapCommand(IntPtr handle)
        {
            _hwnd = handle;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The window handle given at construction is the one moved into the floating container
            // form.
            Win32Methods.MoveWindow(_hwnd);
        }
    }
}
