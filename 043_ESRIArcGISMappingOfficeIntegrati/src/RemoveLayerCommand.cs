/*
 * Layer commands for the layer list. Removal asks for confirmation and then leaves the actual
 * removal to Executed handlers. Renaming puts the item into edit mode through an attached property
 * on a named StackPanel. Showing service details opens the layer's service in the browser.
 */
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Extended PresentationTranslator command to remove layers from the selected map. 
    /// </summary>
    public class RemoveLayerCommand : ICommand
    {
        public event EventHandler<LayerEventArgs> Executed;

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            Layer layer = parameter as Layer;
            if (layer == null)
                return;

            // Executed is raised only when the user answers Yes and a handler is attached;
            // answering No, or having no handler, leaves the layer in place.
            if (RTLHelper.Instance.WindowsMessageBox(Resources.Strings.RemoveLayerPrompt, Resources.Strings.RemoveLayer, MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
                Executed != null)
                Executed(this, new LayerEventArgs(layer));
        }

        #endregion
    }

    /// <summary>
    /// Extended PresentationTranslator command to rename a layer
    /// in the layer list.  
    /// </summary>
    public class RenameLayerCommand : ICommand
    {        
        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            FrameworkElement fe = parameter as FrameworkElement;
            if (fe == null)
                return;

            // Searches the element's descendants, passing 10 to the helper; a null result ends the
            // command.
            List<StackPanel> stackPanels = ControlTreeHelper.FindChildrenOfType<StackPanel>(fe, 10);
            if (stackPanels == null)
                return;

            foreach (StackPanel sp in stackPanels)
            {
                // Only the first StackPanel named layerStackPanel is marked for editing, and the
                // loop stops there. Without a match, nothing happens.
                if (sp.Name.Equals("layerStackPanel"))
                {
                    //puts the layer item into edit mode
                    sp.SetValue(LayerExtensibility.IsEditProperty, true);
                    break;
                }
            }
        }

        #endregion     
    }

    /// <summary>
    /// Opens a layer's service details in the browser. The command is enabled only for Layer
    /// parameters, and WPF re-queries that through RequerySuggested.
    /// </summary>
    internal class ShowServiceDetailsCommand : ICommand
    {
        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            if (parameter is Layer)
                return true;

            return false;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            Layer layer = parameter as Layer;
            if (layer != null)
            {
                ApplicationUtils.DisplayServiceDetailsInBrowser(layer);
            }
        }

        #endregion
    }
}
