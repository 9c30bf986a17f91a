/*
 * Stores each layer's lookup errors on a map through MapExtensibility and tells a WPF view whether
 * the current map has any errors. UpdateLayerErrors and RemoveLayer edit the stored collection,
 * fix which layer panel is selected, and call CheckHasErrors in a finally block. GoToRowCommand is
 * given this instance when it is built, and GoToRow raises OnGoToExcelRow with the row and the
 * selected layer. FindAgain and IgnoreAllErrors only raise their events for the host to handle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Commands;
using ESRI.ArcGIS.Client.Bing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class LookupErrorsViewModel : DependencyObject, INotifyPropertyChanged
    {
        #region Internal Properties

        /// <summary>
        /// Backing field for HasErrors; assigning it directly skips the change notification.
        /// </summary>
        public bool hasErrors;
        Map map;

        #endregion
        #region Constructor

        public LookupErrorsViewModel()
        {
            // The command is handed this instance through its ViewModel property, so it can reach
            // the internal methods below.
            GoToRowCommand = new GoToRowCommand() { ViewModel = this };
        }

        #endregion
        #region Dependency Properties

        /// <summary>
        /// The dependency property for GotoRowCommand
        /// </summary>
        public static readonly DependencyProperty GoToRowCommandProperty =
            DependencyProperty.Register("GoToRowCommand", typeof(ICommand), typeof(LookupErrorsViewModel), null);

        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets GoToRowCommand
        /// </summary>
        public ICommand GoToRowCommand
        {
            get { return (ICommand)GetValue(GoToRowCommandProperty); }
            set { SetValue(GoToRowCommandProperty, value); }
        }

        public event EventHandler<EventArgs<int, Layer>> OnGoToExcelRow;
        public event EventHandler OnFindAgain;
        public event EventHandler OnIgnoreAllErrors;

        public bool HasErrors
        {
            get { return hasErrors; }
            set
            {
                if (hasErrors != value)
                {
                    hasErrors = value;
                    OnPropertyChanged("HasErrors");
                }
            }
        }

        #endregion

        #region Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            try
            {
                // If nothing has subscribed, this call throws, and the catch absorbs it, so
                // raising a change never fails the caller.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception)
            {
                // The error notification can not be logged because it will set
                // PropertyChanged again. Nothing can be done at this point.
            }
        }
        #endregion

        internal void GoToRow(int row)
        {
            // Rows of zero or below are ignored, and no event is raised for them.
            if (row <= 0) return;

            if (OnGoToExcelRow != null)
            {
                // This may be null if the map holds no error info or no entry is selected.
                var currentLayer = GetSelectedErrorsLayer();
                OnGoToExcelRow(this, new EventArgs<int, Layer>(row, currentLayer));
            }
        }

        private Layer GetSelectedErrorsLayer()
        {
            // Reads from the Map property, not from any map passed to other methods.
            var selectedLayerInfo = MapExtensibility.GetLayerErrorInfo(Map);
            if (selectedLayerInfo == null) return null;
            foreach (var info in selectedLayerInfo)
            {
                if (info.IsSelected)
                    return info.Layer;
            }
            return null;
        }

        public void UpdateLayerErrors(LayerErrorsInfo info, Map map)
        {
            ObservableCollection<LayerErrorsInfo> errInfo = null;
            try
            {
                errInfo = MapExtensibility.GetLayerErrorInfo(map);
                // errInfo is read before this check, so on an early return the finally block
                // stores the existing collection back unchanged. An info with no errors is never
                // added.
                if (String.IsNullOrWhiteSpace(info.Layer.ID) || info.Errors == null || info.Errors.Count <= 0) return;
                if (info.ViewModel == null)
                    info.ViewModel = this;
                if (errInfo != null)
                {
                    // Entries are matched by layer ID. An existing entry has its errors replaced
                    // instead of a duplicate being added, and the selection fix-up is skipped.
                    var layerError = errInfo.FirstOrDefault(er => er.Layer.ID == info.Layer.ID);
                    if (layerError != null)
                    {
                        layerError.ViewModel = this;
                        layerError.Errors = info.Errors;
                        return; ;
                    }
                }
                else errInfo = new ObservableCollection<LayerErrorsInfo>();
                // This point is reached only when no entry for this layer exists, either in the
                // stored collection or in the new one created just above.
                errInfo.Add(info);
                // Any error in any entry that has no view model is given this one, so its commands
                // can call back here.
                foreach (var item in errInfo)
                {
                    if (item.Errors != null && item.Errors.Count > 0)
                    {
                        foreach (var er in item.Errors)
                        {
                            if (er.ViewModel == null)
                                er.ViewModel = this;
                        }
                    }
                }
                CheckErrorPanelExpansions(ref errInfo);
            }
            finally
            {
                // Runs even after an early return, so a newly created collection holding info is
                // stored on the map.
                MapExtensibility.SetLayerErrorInfo(map, errInfo);
                CheckHasErrors(map);
            }
        }

        /// <summary>
        /// Leaves exactly one entry selected in a non-empty list. With none selected, the first is
        /// chosen. With several, the walk from the end keeps the last one: flags [T,F,T,T] become
        /// [F,F,F,T].
        /// </summary>
        private void CheckErrorPanelExpansions(ref ObservableCollection<LayerErrorsInfo> list)
        {
            if (list == null || list.Count <= 0) return;
            var count = list.Count(o => o.IsSelected);
            if (count == 1) return;
            if (count <= 0)
            {
                list[0].IsSelected = true;
                return;
            }
            bool lastSelected = false;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].IsSelected)
                {
                    if (lastSelected)
                        list[i].IsSelected = false;
                    else lastSelected = true;
                }
            }
        }

        public void CheckHasErrors(Map map)
        {
            // With no current map, HasErrors is cleared.
            if (Map == null)
                HasErrors = false;
            // Updates for a map other than the current Map leave HasErrors unchanged.
            if (Map == map)
            {
                var layerErrInfo = MapExtensibility.GetLayerErrorInfo(Map);
                if (layerErrInfo != null && layerErrInfo.Count > 0)
                    HasErrors = true;
                else HasErrors = false;
            }
        }

        public Map Map
        {
            get { return map; }
            set
            {
                if (map != value)
                {
                    map = value;
                    // HasErrors is recomputed before "Map" is announced, so listeners see a
                    // consistent state.
                    CheckHasErrors(map);
                    OnPropertyChanged("Map");
                }
            }
        }

        public void RemoveLayer(string layerId, Map map)
        {
            try
            {
                // Any exception is swallowed below, but the finally block still recomputes
                // HasErrors. Removing the last entry leaves an empty collection, which makes
                // HasErrors false.
                var layerErrInfo = MapExtensibility.GetLayerErrorInfo(map);
                if (layerErrInfo == null || String.IsNullOrWhiteSpace(layerId)) return;
                var l = layerErrInfo.FirstOrDefault(e => e.Layer.ID == layerId);
                if (l != null)
                    layerErrInfo.Remove(l);
                CheckErrorPanelExpansions(ref layerErrInfo);
            }
            catch (Exception)
            { }
            finally
            {
                CheckHasErrors(map);
            }
        }

        internal void FindAgain()
        {
            // Nothing happens unless a handler is attached.
            if (OnFindAgain != null)
                OnFindAgain(this, EventArgs.Empty);
        }

        internal void IgnoreAllErrors()
        {
            if (OnIgnoreAllErrors != null)
                OnIgnoreAllErrors(this, EventArgs.Empty);
        }

        public void ExpandLayerPanel(Layer layer)
        {
            var layerErrInfo = MapExtensibility.GetLayerErrorInfo(Map);
            if (layerErrInfo == null || layerErrInfo.Count <= 0) return;
            foreach (var info in layerErrInfo)
            {
                // Compares layer references, so at most the matching entry ends up selected and
                // all others are collapsed.
                info.IsSelected = info.Layer == layer;
            }
        }

        /// <summary>
        /// Entries whose layer ID is not in Map.Layers are dropped. Lists with fewer than two items
        /// are returned as they are.
        /// </summary>
        private ObservableCollection<LayerErrorsInfo> SetLayersWithMatchingOrder(ObservableCollection<LayerErrorsInfo> list)
        {
            if (Map == null || Map.Layers == null || Map.Layers.Count <= 0 || list == null || list.Count <= 1)
                return list;
            // make the bottom layer of the map be the highest item of the list and the top
            // layer of the map to be the last item of the list.
            ObservableCollection<LayerErrorsInfo> ordered = new ObservableCollection<LayerErrorsInfo>();
            // Example: Map.Layers [A,B,C] with list entries for A and C gives [C,A], because B has
            // no entry.
            for (int i = Map.Layers.Count - 1; i >= 0; i--)
            {
                var layer = Map.Layers[i];
                if (layer != null)
                {
                    var layerInfo = list.FirstOrDefault(l => l.Layer.ID.Equals(layer.ID));
                    if (layerInfo != null)
                        ordered.Add(layerInfo);
                }
            }
            return ordered;
        }
    }
}
