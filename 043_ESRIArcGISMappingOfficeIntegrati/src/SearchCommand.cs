// Written from its callers.
using System;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Runs the search of the search pane.
    /// </summary>
    public class SearchCommand : ICommand
    {
        private readonly SearchViewModel viewModel;

        public SearchCommand(SearchViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return viewModel != null;
        }

        public void Execute(object parameter)
        {
            viewModel.Search();
        }
    }
}
