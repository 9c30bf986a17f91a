/*
 * Wraps a feature layer's configuration and turns any change to it into one "FeatureLayerInfo"
 * property-change notification. Handlers are attached to the layer info, its editable and viewable
 * field lists and its three default GPS settings objects. CreateFeatureFiledsCollection detaches
 * these handlers, rebuilds the field lists and attaches them again. For a new project, every
 * non-system column is written straight into the layer's own field lists. For an existing project,
 * fields already configured get their display names refreshed, and the rest are offered in the
 * Available collections.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.Mobile.Client;
using System.ComponentModel;
using System.Data;


namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    //this class encapsulates the featureLayerInfo in Client SDK.
    public class FeatureLayerDataSource : INotifyPropertyChanged //feature layer related info for the FeatureProject/FeatureSource
    {
        
        /// <summary>
        /// layerInfo and its field lists and GPS settings must be non-null, because the handlers
        /// are attached here at once.
        /// </summary>
        public FeatureLayerDataSource(FeatureLayerInfo layerInfo)
        {
            FeatureLayerInfo = layerInfo;
            SubscribeToNotifications();
        }

        /// <summary>
        /// Handlers are detached during the rebuild, so additions to the layer's own lists do not
        /// raise a notification for each field.
        /// </summary>
        internal void CreateFeatureFiledsCollection(bool isNewProject)
        {
            UnSubscribeToNotifications();
        	// New collections on every call; fields offered by an earlier call are discarded.
        	AvailableEditableFields = new EditableFieldCollection();
            AvailableViewableFields = new ViewableFieldCollection();

            // Returning here resubscribes first, so notifications stay attached after a call on a
            // layer with no feature layer.
            if (FeatureLayerInfo.FeatureLayer == null)
            {
                SubscribeToNotifications();
                return;
            }
            foreach (DataColumn column in FeatureLayerInfo.FeatureLayer.Columns)
            {
                // System columns are skipped whatever their case, so "OBJECTID" and "Shape" never
                // become fields.
                if (column.ColumnName.ToLower() == "shape" || column.ColumnName.ToLower() == "objectid" || column.ColumnName.ToLower() == "globalid" || column.ColumnName.ToLower() == "fid")
                    continue;

                // New project: writable columns become editable fields, and every column becomes a
                // viewable field, all added directly to the layer info.
                if (isNewProject)
                {
                    if (!column.ReadOnly)
                    {
                        var editableField = new EditableField { Name = column.ColumnName, DisplayName = column.Caption, Caption = column.Caption };
                        FeatureLayerInfo.EditableFields.Add(editableField);
                    }

                    var viewableField = new ViewableField { Name = column.ColumnName, DisplayName = column.Caption, Caption = column.Caption };
                    // Every viewable field created here is made searchable by default.
                    viewableField.IsSearchable = true;
                    FeatureLayerInfo.ViewableFields.Add(viewableField);
                }
                else
                {
                    // check FeatureLayerInfo.Editable Fields
                    EditableField editableField = null;
                    
                    // The lookup is by column name; a configured field is reused so that its
                    // settings are kept.
                    if (FeatureLayerInfo.EditableFields.Contains(column.ColumnName))
                        editableField = FeatureLayerInfo.EditableFields[column.ColumnName] as EditableField;
                    // check if found in editable fields
                    if (null == editableField && false == column.ReadOnly)
                    {
                        editableField = new EditableField { Name = column.ColumnName, DisplayName = column.Caption, Caption = column.Caption };
                        AvailableEditableFields.Add(editableField);
                    }
                    else if(null != editableField)
                        editableField.DisplayName = column.Caption;

                    ViewableField viewableField = null;
                    if (FeatureLayerInfo.ViewableFields.Contains(column.ColumnName))
                        viewableField = FeatureLayerInfo.ViewableFields[column.ColumnName] as ViewableField;
                    // Any column not yet viewable is offered, whether or not it is read-only.
                    if (null == viewableField)
                    {
                        viewableField = new ViewableField { Name = column.ColumnName, DisplayName = column.Caption, Caption = column.Caption };
                        viewableField.IsSearchable = true;
                        AvailableViewableFields.Add(viewableField);
                    }
                    else
                        viewableField.DisplayName = column.Caption;
                }
            }
            // Handlers are attached again once the rebuild is complete.
            SubscribeToNotifications();
        }

        /// <summary>
        /// Must be called in pairs with UnSubscribeToNotifications; a second subscription would run
        /// each handler twice per change.
        /// </summary>
        void SubscribeToNotifications()
        {
            FeatureLayerInfo.PropertyChanged += OnPropertyChanged;//refresh when feature layer is changed
            FeatureLayerInfo.EditableFields.ListChanged += OnFieldsListChanged;
            FeatureLayerInfo.ViewableFields.ListChanged += OnFieldsListChanged;
            FeatureLayerInfo.DefaultGpsAveragingSettings.PropertyChanged += OnPropertyChanged;
            FeatureLayerInfo.DefaultGpsQualityFilter.PropertyChanged += OnPropertyChanged;
            FeatureLayerInfo.DefaultGpsStreamingSettings.PropertyChanged += OnPropertyChanged;
        }

        void UnSubscribeToNotifications()
        {
            FeatureLayerInfo.PropertyChanged -= OnPropertyChanged;
            FeatureLayerInfo.EditableFields.ListChanged -= OnFieldsListChanged;
            FeatureLayerInfo.ViewableFields.ListChanged -= OnFieldsListChanged;
            FeatureLayerInfo.DefaultGpsAveragingSettings.PropertyChanged -= OnPropertyChanged;
            FeatureLayerInfo.DefaultGpsQualityFilter.PropertyChanged -= OnPropertyChanged;
            FeatureLayerInfo.DefaultGpsStreamingSettings.PropertyChanged -= OnPropertyChanged;
        }
        
        /// <summary>
        /// Set only by the constructor, so subscribe and unsubscribe always work on the same
        /// object.
        /// </summary>
        public FeatureLayerInfo FeatureLayerInfo
        {
            get;
            private set;
        }

        /// <summary>
        /// Setting an equal value does nothing; a real change writes through to the layer info and
        /// raises "Ghost".
        /// </summary>
        public bool Ghost
        {
            get
            {
                return FeatureLayerInfo.Ghost;
            }
            set
            {
                if (FeatureLayerInfo.Ghost == value)
                    return;

                FeatureLayerInfo.Ghost = value;
                RaisePropertyChangedEvent("Ghost");
            }
        }

        /// <summary>
        /// Editable fields that could be added to an existing project; filled by
        /// CreateFeatureFiledsCollection.
        /// </summary>
        public EditableFieldCollection AvailableEditableFields
        {
        	get;
            private set;
        }

        public ViewableFieldCollection AvailableViewableFields
        {
        	get;
            private set;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Any list change is reported as a change of FeatureLayerInfo as a whole, so bindings read
        /// the entire object again.
        /// </summary>
        void OnFieldsListChanged(object sender, ListChangedEventArgs e)
        {
            RaisePropertyChangedEvent("FeatureLayerInfo");
        }

        /// <summary>
        /// Changes from the layer info or any of its GPS settings arrive here and are reported
        /// under the same single name.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChangedEvent("FeatureLayerInfo");
        }

        void RaisePropertyChangedEvent(string propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        #endregion
    }
}
