/*
 * Provides a property tab that attaches a logging extended property to a feature source whose
 * operation is Logging or Tracking, and checks all logging and tracking layers in a project for
 * consistency. When the bound feature source changes, the tab looks up or creates the
 * LoggingExtendedProperty, sets its sync direction and title, and shows itself; for any other
 * operation it removes that property and collapses. Validate gathers messages from several
 * independent checks: duplicate logging or tracking layers, a needed identity layer, required
 * auto-fill fields, required fields with no auto-fill, and field lengths measured against the
 * identity layer. Code-behind handlers switch the time or distance inputs by interval mode and
 * undo keystrokes that leave text which is not an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Interaction logic for LoggingTabProperties.xaml
    /// </summary>
    public partial class LoggingTabProperties : ProjectExtensionControl
    {
        /// <summary>
        /// Backing list for DistanceUnits; the constructor fills it from Utility.Units before
        /// InitializeComponent runs, so it already holds every unit when the XAML content is built.
        /// </summary>
        private ObservableCollection<Unit> _distanceUnitOptions = new ObservableCollection<Unit>();

        public LoggingTabProperties()
        {
            // Units are copied one by one into the observable collection rather than the list
            // being assigned directly, so DistanceUnits is an ObservableCollection of its own.
            foreach (Unit unit in Utility.Units)
            {
                _distanceUnitOptions.Add(unit);
            }
            InitializeComponent();
        }

        /// <summary>
        /// Always reads its text from the resource file; assigning a value has no effect.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.LoggingTabProperties_DisplayName;
            }
            set
            {
                //Not Implemented
            }
        }

        /// <summary>
        /// Returning true marks this extension as one that adds and edits extended properties on a
        /// FeatureSource.
        /// </summary>
        public override bool CanExtendFeatureSourceProperties
        {
            get
            {
                //It should return true, if this extension can add/edit ExtendedProperties of a FeatureSource
                return true;
            }
        }


        public override System.Windows.Media.ImageSource Icon
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// False keeps this tab from being removed as an extension.
        /// </summary>
        public override bool CanRemove
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Label text set only by SetLoggingpropertyTitle, which raises the change notification
        /// itself because the private setter raises none.
        /// </summary>
        public string LogginPropertyTitle { get; private set; } 


        /// <summary>
        /// Contains the distance unit options
        /// </summary>
        public ObservableCollection<Unit> DistanceUnits
        {
            get
            {
                return _distanceUnitOptions;
            }
            set
            {
                _distanceUnitOptions = value;
            }
        }


        /// <summary>
        /// Holds the LoggingExtendedProperty found on or added to the current feature source by
        /// AddExtendedproperty; OnFeatureSourceTypeChanged removes it from the source when the
        /// operation changes away from Logging or Tracking.
        /// </summary>
        public LoggingExtendedProperty LoggingProperty { get; private set; }


        /// <summary>
        /// The property is reset to null only when the previous model was null; the logging or
        /// tracking case then calls AddExtendedproperty, and OnFeatureSourceTypeChanged runs
        /// afterwards and calls it again for the same operations, where the second call finds the
        /// property added by the first.
        /// </summary>
        protected override void OnFeatureSourceModelChanged(FeatureSourceModel oldValue)
        {
            if (oldValue == null)
            {
                LoggingProperty = null;
            }
            if (FeatureSourceModel != null)
            {
                if (FeatureSourceModel.OperationId == FeatureSourceOperationIds.Logging
                    || FeatureSourceModel.OperationId == FeatureSourceOperationIds.Tracking)
                {
                    AddExtendedproperty();
                }
            }

            OnFeatureSourceTypeChanged();
           
        }

        /// <summary>
        /// Decides visibility from the current model: no model collapses the tab, Logging or
        /// Tracking attaches the property and shows it, and any other operation detaches the
        /// property and collapses.
        /// </summary>
        protected override void OnFeatureSourceTypeChanged()
        {
            if (this.FeatureSourceModel == null)
            {
                this.Visibility = Visibility.Collapsed;
                return;
            }
            if (this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Logging
                || this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Tracking)
            {
                AddExtendedproperty();
            }


            else //If operation is not logging or tracking remove the logging property and set visibility of this tab to collapse
            {
                // Removal only happens when this control still holds a property and the source's
                // list still contains that exact instance.
                if (LoggingProperty != null)
                {
                    if (FeatureSourceModel.FeatureSourceInfo.ExtendedProperties.Contains(LoggingProperty))
                    {
                        // Unsubscribing comes before the removal, so the model is no longer
                        // subscribed to the extended properties when the list changes.
                        FeatureSourceModel.UnSubscribeFromExtendedProperties();
                        FeatureSourceModel.FeatureSourceInfo.ExtendedProperties.Remove(LoggingProperty);
                    }
                }
                this.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Validate this extension properties
        /// </summary>
        /// <param name="featureSourceModels"></param>
        /// <returns></returns>
        public override IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels)
        {
            // Each check below appends to this single list; the method returns null rather than an
            // empty list when no check finds a problem.
            List<ValidationMessage> ValMessages = new List<ValidationMessage>();

            #region Tracking_Logging_Validation

            // Logging layers are checked on their own: two or more give a single warning that
            // lists every name, and exactly one is checked for a needed identity layer.
            List<FeatureSourceModel> LoggingModels = featureSourceModels.Where(fsModel => fsModel.OperationId == FeatureSourceOperationIds.Logging).ToList();
            if (LoggingModels.Count > 1)
            {
                string LoggingNames = string.Empty;
                foreach (FeatureSourceModel fsModel in LoggingModels)
                {
                    // Names are joined with a trailing comma that TrimEnd removes below, so "A,B,"
                    // becomes "A,B".
                    LoggingNames += fsModel.Name + ",";
                }
                // The quick-fix command passes its parameter to Utility.FixValidationErrors, and
                // SourceObject carries the duplicate models.
                ValMessages.Add(new ValidationMessage
                {
                    Code = 1013,
                    Message = Properties.Resources.LogginLayer_Duplicate_Message,
                    DetailedMessage = string.Format(Properties.Resources.LogginLayer_Duplicate_Detail, LoggingNames.TrimEnd(','))
                    ,
                    Status = ValidationStatus.Warning,
                    QuickFixCommands = new List<RelayUICommand>
                    {
                        new RelayUICommand(Properties.Resources.MenuItem_Disable_Duplicate,
                        (param) => { Utility.FixValidationErrors(param); })
                    },
                    SourceObject = LoggingModels
                });
            }
            else if (LoggingModels.Count == 1)
            {
                ValidationMessage? ValidogingMessage = ValidateIdentityLayer(featureSourceModels, LoggingModels[0]);
                if (ValidogingMessage.HasValue)
                {
                    ValMessages.Add(ValidogingMessage.Value);
                }
            }

            // Tracking layers get the same count-based checks, but duplicates are reported as an
            // Error with no quick fix.
            List<FeatureSourceModel> TrackingModels = featureSourceModels.Where(fsModel => fsModel.OperationId == FeatureSourceOperationIds.Tracking).ToList();
            if (TrackingModels.Count > 1)
            {
                string TrackingNames = string.Empty;
                foreach (FeatureSourceModel fsModel in TrackingModels)
                {
                    TrackingNames += fsModel.Name + ",";
                }
                ValMessages.Add(new ValidationMessage
                {
                    Code = 1013,
                    Message = Properties.Resources.TrackingLayer_Duplicate_Message,
                    DetailedMessage = string.Format(Properties.Resources.TrackingLayer_Duplicate_Detail,TrackingNames.TrimEnd(','))
                    ,
                    Status = ValidationStatus.Error
                });
                
            }
            else if (TrackingModels.Count == 1)
            {
                ValidationMessage? ValidogingMessage = ValidateIdentityLayer(featureSourceModels, TrackingModels[0]);
                if (ValidogingMessage.HasValue)
                {
                    ValMessages.Add(ValidogingMessage.Value);
                }
            }
            #endregion

            #region RequiredField Validation

            // Each logging or tracking layer needs at least one field whose collect auto-fill is
            // MachineName or UserUniqueId, and at least one whose collect auto-fill is
            // MachineDateTime or GnssReceiverDateTime; each missing kind adds its own error with
            // code 1015.
            foreach (FeatureSourceModel fSModel in featureSourceModels)
            {
                if (fSModel.OperationId == FeatureSourceOperationIds.Logging
                   || fSModel.OperationId == FeatureSourceOperationIds.Tracking)
                {
                    // Only collect auto-fill types are counted here; update auto-fill types do not
                    // satisfy either requirement.
                    int MachineNameCount = 0, MachineDateTimeCount = 0;
                    foreach (FieldModel field in fSModel.Fields)
                    {
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineName
                            || field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId)
                        {
                            MachineNameCount++;
                        }
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineDateTime
                            || field.CollectAutoFillValueType == FieldFillValueTypeIds.GnssReceiverDateTime)
                        {
                            MachineDateTimeCount++;
                        }

                    }
                    if (MachineNameCount <= 0)
                    {
                        ValMessages.Add(new ValidationMessage
                        {
                            Code = 1015,
                            Message = string.Format(Properties.Resources.Logging_MachineName_Required_Message,fSModel.Name),
                            DetailedMessage = string.Format(Properties.Resources.Logging_MachineName_Required_Detail, fSModel.Name),
                            Status = ValidationStatus.Error
                        });
                    }
                    if (MachineDateTimeCount <= 0)
                    {
                        ValMessages.Add(new ValidationMessage
                        {
                            Code = 1015,
                            Message = string.Format(Properties.Resources.Logging_DatetTime_Required_Message, fSModel.Name),
                            DetailedMessage = string.Format(Properties.Resources.Logging_DatetTime_Required_Detail, fSModel.Name),
                            Status = ValidationStatus.Error
                        });
                    }
                }
            }

            {
                // Required-field, auto-fill length and auto-fill type results are appended in that
                // order after the checks above.
                List<ValidationMessage> required = ValidateRequiredFields(featureSourceModels);
                foreach (ValidationMessage message in required)
                {
                    ValMessages.Add(message);
                }
            }
            #endregion

            #region AutoFill Validation
            List<ValidationMessage> Autofill = ValidateAutoFill(featureSourceModels);
            foreach (ValidationMessage message in Autofill)
            {
                ValMessages.Add(message);
            }

            // Same Logging-or-Tracking filter as ValidateRequiredFields and ValidateAutoFill, here
            // passed to Utility.ValidateAutoFillTypes.
            List<FeatureSourceModel> loggingModels = featureSourceModels.Where(fsModel => fsModel.OperationId == FeatureSourceOperationIds.Logging || fsModel.OperationId == FeatureSourceOperationIds.Tracking).ToList();
            List<ValidationMessage> AutofillMessages = Utility.ValidateAutoFillTypes(loggingModels);
            foreach (ValidationMessage message in AutofillMessages)
            {
                ValMessages.Add(message);
            }

            #endregion

            if (ValMessages.Count > 0)
            {
                return ValMessages;
            }
            return null;
        }

        /// <summary>
        /// Returns an error only when the project has no Identity layer and the given layer has at
        /// least one field whose collect or update auto-fill is UserUniqueId or DisplayName; with
        /// an identity layer present the name list stays empty and null is returned.
        /// </summary>
        private ValidationMessage? ValidateIdentityLayer(IList<FeatureSourceModel> featureSourceModels, FeatureSourceModel featuresourceModel)
        {
            FeatureSourceModel IdentityModel = featureSourceModels.Where(fmodel => fmodel.OperationId == FeatureSourceOperationIds.Identity).FirstOrDefault();
            string IdentityFields = string.Empty;
            foreach (FieldModel field in featuresourceModel.Fields)
            {
                if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId
                    || field.UpdateAutoFillValueType == FieldFillValueTypeIds.UserUniqueId
                    || field.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName
                    || field.UpdateAutoFillValueType == FieldFillValueTypeIds.DisplayName)
                {
                    if (IdentityModel == null)
                    {
                        // Each matching field is appended with ", "; for fields UserId and Owner
                        // the list becomes "UserId, Owner, ", and TrimEnd then TrimEnd(',') below
                        // turn it into "UserId, Owner".
                        IdentityFields = IdentityFields + field.Name +", ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(IdentityFields))
            {
                return new ValidationMessage
                {
                    Code = 1007,
                    Status = ValidationStatus.Error,
                    Message = string.Format(Properties.Resources.IdentityLayer_Required_Message, featuresourceModel.Name),
                    DetailedMessage = string.Format(Properties.Resources.IdentityLayer_Required_Logging_Detail, featuresourceModel.Name, IdentityFields.TrimEnd().TrimEnd(','))
                };
            }
            return null;           
        }

        /// <summary>
        /// Produces one error per logging or tracking layer, listing every required field that is
        /// not in Utility.ExcludedFields and has no collect auto-fill value.
        /// </summary>
        private List<ValidationMessage> ValidateRequiredFields(IList<FeatureSourceModel> featureSourceModels)
        {
            List<ValidationMessage> messages = new List<ValidationMessage>();
            List<FeatureSourceModel> loggingModels = featureSourceModels.Where(fsModel => fsModel.OperationId == FeatureSourceOperationIds.Logging || fsModel.OperationId == FeatureSourceOperationIds.Tracking).ToList();
            foreach (FeatureSourceModel loggingModel in loggingModels)
            {
                List<FieldModel> affectedfields = new List<FieldModel>();
                string fieldNames = string.Empty;
                foreach (FieldModel field in loggingModel.Fields)
                {
                    // Names are lower-cased before the ExcludedFields lookup, so the match ignores
                    // the case of the field name.
                    if (!Utility.ExcludedFields.Contains(field.Name.ToLower()) && field.IsRequired)
                    {
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.None)
                        {
                            fieldNames = fieldNames + field.Name + ", ";
                            // affectedfields is filled alongside the name list but is not placed
                            // in the message.
                            affectedfields.Add(field);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(fieldNames))
                {
                    messages.Add(new ValidationMessage
                    {
                        Code = 1031,
                        Message = string.Format(Properties.Resources.Logging_Fields_Required_Message, loggingModel.Name),
                        DetailedMessage = string.Format(Properties.Resources.Logging_Fields_Required_Detail, loggingModel.Name, fieldNames.TrimEnd().TrimEnd(',')),
                        Status = ValidationStatus.Error
                    });
                }
            }
            return messages;
        }

        /// <summary>
        /// Warns when a logging or tracking column that is auto-filled from the user's unique id or
        /// display name is shorter than the matching column on the identity layer; with no identity
        /// layer nothing is reported.
        /// </summary>
        private List<ValidationMessage> ValidateAutoFill(IList<FeatureSourceModel> featureSourceModels)
        {
            List<ValidationMessage> messages = new List<ValidationMessage>();
            // When several Identity layers exist, only the first in the list is used as the
            // reference.
            FeatureSourceModel IdentityModel = featureSourceModels.Where(model => model.OperationId == FeatureSourceOperationIds.Identity).FirstOrDefault();
            if (IdentityModel == null)
            {
                return messages;
            }
            List<FeatureSourceModel> loggingModels = featureSourceModels.Where(model => model.OperationId == FeatureSourceOperationIds.Logging || model.OperationId == FeatureSourceOperationIds.Tracking).ToList();
            // The reference fields are the first identity fields whose collect auto-fill is
            // UserUniqueId or DisplayName; if either is missing, that half of the length check is
            // skipped.
            FieldModel UserUniqueIDField = IdentityModel.Fields.Where(fld => fld.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId).FirstOrDefault();
            FieldModel Displayfield = IdentityModel.Fields.Where(fld => fld.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName).FirstOrDefault();
            foreach (FeatureSourceModel logginModel in loggingModels)
            {
                foreach (FieldModel field in logginModel.Fields)
                {
                    if (UserUniqueIDField != null)
                    {
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId || field.UpdateAutoFillValueType == FieldFillValueTypeIds.UserUniqueId)
                        {
                            // Columns are looked up by field name on both feature sources; for
                            // example a logging column of length 50 against an identity column of
                            // length 100 gives a 1045 warning, while equal lengths give none.
                            if (logginModel.FeatureSource.Columns[field.Name].MaxLength < IdentityModel.FeatureSource.Columns[UserUniqueIDField.Name].MaxLength)
                            {
                                messages.Add(new ValidationMessage
                                {
                                    Code = 1045,
                                    DetailedMessage = string.Format(Properties.Resources.Field_Length_Detail, logginModel.Name, field.Name,
                                            logginModel.FeatureSource.Columns[field.Name].MaxLength.ToString(),
                                            IdentityModel.Name, UserUniqueIDField.Name, IdentityModel.FeatureSource.Columns[UserUniqueIDField.Name].MaxLength),
                                    Message = string.Format(Properties.Resources.Field_Length_Message, logginModel.Name, field.Name),
                                    Status = ValidationStatus.Warning
                                });
                            }
                        }
                    }
                    if (Displayfield != null) 
                    {
                        // The display-name check matches on either collect or update auto-fill,
                        // like the unique-id check above.
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName || field.UpdateAutoFillValueType == FieldFillValueTypeIds.DisplayName)
                        {
                            if (logginModel.FeatureSource.Columns[field.Name].MaxLength < IdentityModel.FeatureSource.Columns[Displayfield.Name].MaxLength)
                            {
                                messages.Add(new ValidationMessage
                                {
                                    Code = 1045,
                                    DetailedMessage = string.Format(Properties.Resources.Field_Length_Detail, logginModel.Name, field.Name,
                                            logginModel.FeatureSource.Columns[field.Name].MaxLength.ToString(),
                                            IdentityModel.Name,  Displayfield.Name, IdentityModel.FeatureSource.Columns[Displayfield.Name].MaxLength),
                                    Message = string.Format(Properties.Resources.Field_Length_Message, logginModel.Name, field.Name),
                                    Status = ValidationStatus.Warning
                                });
                            }
                        }
                    }
                }
            }
            return messages;
        }


        /// <summary>
        /// Add Logging ExtendedProperty to FeatureSource when the operation is Logging or Tracking
        /// </summary>
        private void AddExtendedproperty()
        {
            // An existing LoggingExtendedProperty on the feature source is reused, so repeated
            // calls for the same source never add a second one.
            this.LoggingProperty = this.FeatureSourceModel.FeatureSourceInfo.FindExtendedProperty(typeof(LoggingExtendedProperty)) as LoggingExtendedProperty;
            if (this.LoggingProperty == null)
            {
                this.LoggingProperty = new LoggingExtendedProperty();
                this.FeatureSourceModel.FeatureSourceInfo.ExtendedProperties.Add(this.LoggingProperty);
                // Subscribing follows the add, so the model subscribes with the new property
                // already in its list.
                this.FeatureSourceModel.SubscribeToExtendedProperties();
            }
            // Logging layers sync in both directions, while every other operation that reaches
            // this method, in practice Tracking, only downloads.
            if (FeatureSourceModel.OperationId == FeatureSourceOperationIds.Logging)
            {
                this.LoggingProperty.SyncDirection = ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection.Bidirectional;
            }
            else
            {
                this.LoggingProperty.SyncDirection = ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection.Download;
            }
            // The tab is shown and its title refreshed before the LoggingProperty notification is
            // raised.
            this.Visibility = Visibility.Visible;
            SetLoggingpropertyTitle();
            RaisepropertyChangedEvent("LoggingProperty");
            
        }

        /// <summary>
        /// Set Logging Property title label
        /// </summary>
        private void SetLoggingpropertyTitle()
        {
            // A null model clears the title; Logging gets the uploading text and any other
            // operation gets the synchronization text.
            if (FeatureSourceModel == null)
            {
                LogginPropertyTitle = null;
            }
            else if (FeatureSourceModel.OperationId == FeatureSourceOperationIds.Logging)
            {
                LogginPropertyTitle = Properties.Resources.LoggingTab_Uploading;
            }
            else
            {
                LogginPropertyTitle = Properties.Resources.LoggingTab_Synchronization;
            }
            RaisepropertyChangedEvent("LogginPropertyTitle");
        }

        #region EventHandler

        /// <summary>
        /// A cleared selection is ignored; otherwise the selected item is cast to IntervalMode, so
        /// the combo box items must be IntervalMode values.
        /// </summary>
        private void cmbTrack_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbTrack.SelectedItem == null)
            {
                return;
            }
            IntervalMode mode = (IntervalMode)cmbTrack.SelectedItem;

            ToggleTrackMode(mode);
        }

        /// <summary>
        /// Time shows the time label and value and hides the distance controls, Distance does the
        /// reverse, and any other mode leaves all four unchanged.
        /// </summary>
        private void ToggleTrackMode(IntervalMode mode)
        {
            switch (mode)
            {
                case IntervalMode.Time:
                    txtTimeLabel.Visibility = Visibility.Visible;
                    txtTimeValue.Visibility = Visibility.Visible;
                    txtDistanceLabel.Visibility = Visibility.Collapsed;
                    grdDistanceValue.Visibility = Visibility.Collapsed;
                    break;
                case IntervalMode.Distance:
                    txtTimeLabel.Visibility = Visibility.Collapsed;
                    txtTimeValue.Visibility = Visibility.Collapsed;
                    txtDistanceLabel.Visibility = Visibility.Visible;
                    grdDistanceValue.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Runs after each key is released: text that is not an integer, or that parses outside 0
        /// to 3600 inclusive, is reverted with Undo. For example "3600" stays, while "3601", "-5"
        /// and "12a" are undone.
        /// </summary>
        private void TextBox_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            int intResult;
            TextBox box = sender as TextBox;
            if (box == null)
            {
                return;
            }
            // Empty text fails to parse and also triggers Undo.
            if (Int32.TryParse(box.Text, out intResult))
            {
                if (intResult < 0 || intResult > 3600)
                {
                    box.Undo();
                    return;
                }
            }
            else
            {
                box.Undo();
            }

        }

        /// <summary>
        /// Unlike the time box, any text that parses as an Int32 is kept here, negative values
        /// included; only non-integer text is undone.
        /// </summary>
        private void distanceTextBox_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            int intResult;
            TextBox box = sender as TextBox;
            if (box == null)
            {
                return;
            }
            if (!Int32.TryParse(box.Text, out intResult))
            {
                box.Undo();
            }
        }
        #endregion



        
    }
}
