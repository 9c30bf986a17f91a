// Written from its callers.
using System;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Takes a map of the WPF version off its sheet: the map and its layers are released and the control's site
    /// deleted. With prompting on, the user confirms first.
    /// </summary>
    public class DeleteExcelMapControlHostCommand : ICommand
    {
        private readonly ExcelMapControlHost _host;
        private readonly bool _prompt;

        public DeleteExcelMapControlHostCommand(ExcelMapControlHost host, bool prompt)
        {
            _host = host;
            _prompt = prompt;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return _host != null;
        }

        public void Execute(object parameter)
        {
            if (_host == null)
                return;
            if (_prompt && RTLHelper.Instance.WindowsMessageBox(Strings.DeleteExcelViewPrompt, Strings.DeleteExcelViewPromptTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;
            _host.DisposeHost(true, true, true);
        }
    }
}
