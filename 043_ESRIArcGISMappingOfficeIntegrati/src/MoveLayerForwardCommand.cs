using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.Windows.Input;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.WebMap;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents command to move selected layer forward in legend list.
    /// </summary>
    public class MoveLayerForwardCommand : ICommand
    {
        /// <summary>
        /// Determines whether the command can be executed in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        /// <returns>True if this command can be executed; otherwise, false.</returns>
        public bool CanExecute(object parameter)
        {
            // The command finds its legend through the Executed subscriber, so it stays disabled
            // until a LegendControl method handles Executed.
            if (Executed != null)
            {
                LegendControl control = Executed.Target as LegendControl;
                if (control != null &&
                   control.Map != null &&
                   LayerUtils.HasNonBasemapLayerBeforeAfterIndex(control.SelectedLayer, control.Map.Layers, true))
                {
                    // Basemap layers are never moved forward, even when a non-basemap layer lies
                    // beyond them.
                    return !(bool)control.SelectedLayer.GetValue(Document.IsBaseMapProperty);
                }
            }
            return false;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        public void Execute(object parameter)
        {
            // Anything other than a Layer passed as the parameter is ignored and no event is
            // raised.
            ESRI.ArcGIS.Client.Layer comparedLayer = parameter as ESRI.ArcGIS.Client.Layer;
            if (comparedLayer != null && Executed != null)
            {
                Executed(this, new LayerEventArgs(comparedLayer));
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Executed event.
        /// </summary>
        public event EventHandler<LayerEventArgs> Executed;
    }
}
