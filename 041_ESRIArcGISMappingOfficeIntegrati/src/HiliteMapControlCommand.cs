/*
 * Context-menu command that asks the add-in to highlight one map control; it is always enabled and
 * never raises CanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    // Command to highlight a map control (used on the IM4OMapControl)
    public class HiliteMapControlCommand : ICommand
    {
        private readonly IM4OMapControl _mapControl;

        public HiliteMapControlCommand(IM4OMapControl mapControl)
        {
            _mapControl = mapControl;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // If no control was supplied, Execute does nothing.
            if (_mapControl != null)
            {
                Globals.ThisAddIn.HiliteControl(_mapControl);
            }
        }
    }
}
