using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration {
    /// <summary>
    ///this class represents the logic of export column names of the mapping layer
    /// </summary>
    public class ExportXYViewModel : INotifyPropertyChanged, IFinishable {
        /// <summary>
        /// Holds the choice between writing coordinates into two new columns, named by XColumnName
        /// and YColumnName, or into existing columns picked from LayerColumnNames.
        /// </summary>
        private EMFLayerBase _layer;
        private ExportField selectedColumnNameX;
        private ExportField selectedColumnNameY;
        private ICommand _complete;
        private ICommand _cancel;
        /// <summary>
        /// Creating new columns is the default, with the names taken from the Strings resources.
        /// </summary>
        private bool isCreateNewColumns = true;
        private string xColumnName = Strings.ExportXYDefaultXCoordinateName;
        private string yColumnName = Strings.ExportXYDefaultYCoordinateName;
        private List<ExportField> layerColumnNames = new List<ExportField>();

        public ExportXYViewModel(EMFLayerBase layer) {
            _layer = layer;

            // Remove join fields.
            IEnumerable<Column> joinFields = layer.GetMappedGeoJoinFields(layer.Range.Columns).Select(p => p.Value);
            LayerColumnNames.Clear();
            foreach (Column column in layer.Range.Columns) {
                // Join fields are skipped so they are never offered as coordinate columns.
                // Contains uses Column's own equality, and each call enumerates the Select
                // projection again.
                if (!joinFields.Contains(column)) {
                    // The field copies the column's Name and Id as they read at this moment.
                    LayerColumnNames.Add(new ExportField { Name = column.Name, Id = column.Id });
                }
            }

            // Both selections start on the same first column, so X and Y name the same field until
            // the user changes one. If no columns remain after the join filter, both stay null.
            if (LayerColumnNames.Count > 0) {
                this.SelectedColumnNameX = LayerColumnNames[0];
                this.SelectedColumnNameY = LayerColumnNames[0];
            }
        }

        /// <summary>
        /// flag to indicate if need to create new columns 
        /// </summary>
        public bool IsCreateNewColumns {
            get {
                return isCreateNewColumns;
            }
            set {
                if (isCreateNewColumns != value) {
                    isCreateNewColumns = value;

                    OnPropertyChanged("IsCreateNewColumns");
                }
            }
        }

        /// <summary>
        /// new column name of the X coordinate
        /// </summary>
        public string XColumnName {
            get {
                return xColumnName;
            }
            set {
                if (xColumnName != value) {
                    xColumnName = value;

                    OnPropertyChanged("XColumnName");
                }
            }
        }

        /// <summary>
        /// new column name of the Y coordinate
        /// </summary>
        public string YColumnName {
            get {
                return yColumnName;
            }
            set {
                if (yColumnName != value) {
                    yColumnName = value;

                    OnPropertyChanged("YColumnName");
                }
            }
        }

        /// <summary>
        /// all of the column names of the layer
        /// </summary>
        public List<ExportField> LayerColumnNames {
            get {
                return layerColumnNames;
            }
            set {
                // This is a reference comparison. Items added to the current list in place raise
                // no change, while any other list instance does, even with equal contents.
                if (value != layerColumnNames) {
                    layerColumnNames = value;

                    OnPropertyChanged("LayerColumnNames");
                }
            }
        }

        /// <summary>
        /// the selected column name of the X coordinate
        /// </summary>
        public ExportField SelectedColumnNameX {
            get {
                return selectedColumnNameX;
            }
            set {
                // A null from the view is dropped, so once a field is chosen this selection never
                // returns to null.
                if (value != null && value != selectedColumnNameX) {
                    selectedColumnNameX = value;

                    OnPropertyChanged("SelectedColumnNameX");
                }
            }
        }
        /// <summary>
        /// the selected column name of the Y coordinate
        /// </summary>
        public ExportField SelectedColumnNameY {
            get {
                return selectedColumnNameY;
            }
            set {
                if (value != null && value != selectedColumnNameY) {
                    selectedColumnNameY = value;

                    OnPropertyChanged("SelectedColumnNameY");
                }
            }
        }

        /// <summary>
        /// event handler of property changed 
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// an event handler that indicates that a property value has changed
        /// </summary>
        /// <param name="propertyName">the name of property</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Action of complete command
        /// </summary>
        public ICommand Complete {
            get {
                return _complete;
            }
            set {
                // While the command is null, every assignment raises the change, null included.
                // After that, a value that Equals the current one is skipped.
                if (_complete == null || !_complete.Equals(value)) {
                    _complete = value;

                    OnPropertyChanged("Complete");
                }
            }
        }

        /// <summary>
        /// Action of cancel command
        /// </summary>
        public ICommand Cancel {
            get {
                return _cancel;
            }
            set {
                if (_cancel == null || !_cancel.Equals(value)) {
                    _cancel = value;

                    OnPropertyChanged("Cancel");
                }
            }
        }

        #region IFinishable Members

        /// <summary>
        /// indicate whether clicking 'OK' button
        /// </summary>
        public bool Completing { get; set; }

        /// <summary>
        /// indicate whether clicking 'Cancel' button
        /// </summary>
        public bool Canceling { get; set; }

        #endregion
    }
}
