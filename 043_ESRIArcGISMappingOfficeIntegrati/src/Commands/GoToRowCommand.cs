/*
 * Forwards a row index, passed as the command parameter, to the LookupErrorsViewModel's GoToRow;
 * the command always reports itself executable and does nothing while ViewModel is unset.
 */
using System;
using System.Windows.Input;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Commands
{
    public class GoToRowCommand : ICommand
    {
        public LookupErrorsViewModel ViewModel { get; set; }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (ViewModel == null) return;

            // The parameter must be a boxed int; a null or any other type throws here, before the
            // view model is reached.
            var rowIndex = (int) parameter;

            ViewModel.GoToRow(rowIndex);
        }
    }
}
