/*
 * Context-menu command that toggles a floating map window between normal and maximized. Controls
 * that are not a FloatingMap are ignored, and the command is always enabled.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    // Command to Maximize or Restore (used on the IM4OMapControl)
    public class MaximizeRestoreCommand : ICommand
    {
        private readonly IM4OMapControl _mapControl;

        public MaximizeRestoreCommand(IM4OMapControl mapControl)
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
            var floatingMap = _mapControl as FloatingMap;
            if (floatingMap != null)
            {
                // Only Normal goes to Maximized. Maximized and Minimized both go back to Normal.
                if (floatingMap.WindowState == FormWindowState.Normal)
                {
                    floatingMap.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    floatingMap.WindowState = FormWindowState.Normal;
                }
            }
        }
    }
}
