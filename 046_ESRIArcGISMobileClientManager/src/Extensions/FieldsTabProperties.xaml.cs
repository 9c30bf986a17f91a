/*
 * A WPF tab that edits the field list of the current feature source and checks field settings for
 * all feature sources before they are accepted. When FeatureSourceModel changes, it moves its
 * event handlers from the old model's fields to the new ones and shows itself only for Collect or
 * ReadOnly sources. The Up and Down buttons reorder the selected fields in
 * FeatureSourceModel.Fields. Each reorder then re-adds the moved items to lstFields, which fires
 * lstFields_SelectionChanged again. That handler recomputes the two boundary flags and the caption
 * and autofill headings. Validate runs the private validators plus a shared autofill type check
 * and merges their messages into one list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Converters;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Interaction logic for FieldsTabProperties.xaml
    /// </summary>
    public partial class FieldsTabProperties : ProjectExtensionControl
    {
        #region members

        /// <summary>
        /// Turns the selected FieldModel into the display name used in the caption and autofill
        /// headings in lstFields_SelectionChanged.
        /// </summary>
        readonly FeatureLayerFieldDisplayNameConverter _nameConverter = new FeatureLayerFieldDisplayNameConverter();
        /// <summary>
        /// Backing field for IsSelectedItemsAtTop; only lstFields_SelectionChanged and MoveItemDown
        /// write it, through the property setter.
        /// </summary>
        private bool m_selectedExistingItemsAtTop;
        private bool m_selectedExistingItemsAtBottom;
        /// <summary>
        /// Backing fields for the headings built from the selected field's display name; they keep
        /// their last values when the selection is cleared.
        /// </summary>
        private string _autofillText;
        private string _captionText;
        #endregion

        #region constructors
        /// <summary>
        /// Creates new instance of feature data store tab properties control.
        /// </summary>
        public FieldsTabProperties()
        {
            // Both flags are assigned through their setters, so each raises its change
            // notification before the XAML is loaded.
            IsSelectedItemsAtTop = false;
            IsSelectedItemsAtBottom = false;
            
            InitializeComponent();
        }
        #endregion

        #region Model project extension overrides

        public override string DisplayName
        {
            // The text comes from the resource file; the empty setter ignores any assigned value.
            get { return Properties.Resources.FieldsTabProperties_DisplayName; }
            set { }
        }

        public override bool CanExtendFeatureSourceProperties
        {
            get { return true; }
        }

        public override System.Windows.Media.ImageSource Icon
        {
            get 
            {
                // No icon is supplied for this tab.
                return null;
            }
        }

        /// <summary>
        /// This item is not removable from the UI.
        /// </summary>
        public override bool CanRemove
        {
            get { return false; }
        }
        /// <summary>
        /// AutoFillCollection.Instance is a shared instance, so the handler is added again on every
        /// model change. UnSubscribeToPropertyChanged must run first, or the handler would fire
        /// more than once per change.
        /// </summary>
        private void SubscribeToPropertyChanged()
        {
            // Any change to the shared autofill list must refresh both autofill combo boxes in
            // this tab.
            AutoFillCollection.Instance.CollectionChanged += OnAutoFillCollectionChanged;
            if (FeatureSourceModel != null)
            {
                foreach (var field in FeatureSourceModel.FeatureSourceInfo.Fields)
                {
                    field.PropertyChanged += OnFieldPropertyChanged;
                }
            }
        }
        /// <summary>
        /// Both ItemsSource bindings are refreshed before either SelectedValue binding. That way
        /// each combo box looks for its selected value in the new item list rather than the old
        /// one.
        /// </summary>
        private void OnAutoFillCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //Refresh bindings for Autofill combo boxes
            BindingExpression bindexp = cmbCollectAutoFill.GetBindingExpression(ItemsControl.ItemsSourceProperty);
            if (bindexp != null)
                bindexp.UpdateTarget();

            bindexp = cmbUpdateAutoFill.GetBindingExpression(ItemsControl.ItemsSourceProperty);
            if (bindexp != null)
                bindexp.UpdateTarget();

            // This re-reads the bound selected value now that the items are current, so the combo
            // box shows the matching entry.
            bindexp = cmbCollectAutoFill.GetBindingExpression(Selector.SelectedValueProperty);
            if (bindexp != null)
                bindexp.UpdateTarget();

            bindexp = cmbUpdateAutoFill.GetBindingExpression(Selector.SelectedValueProperty);
            if (bindexp != null)
                bindexp.UpdateTarget();
        }
        /// <summary>
        /// The autofill handler is removed even when oldModel is null. Field handlers are removed
        /// only from the old model's fields, which are the fields they were attached to.
        /// </summary>
        private void UnSubscribeToPropertyChanged(FeatureSourceModel oldModel)
        { 
            AutoFillCollection.Instance.CollectionChanged -= OnAutoFillCollectionChanged;
            if (oldModel != null)
            {
                foreach (var field in  oldModel.FeatureSourceInfo.Fields)
                {
                    field.PropertyChanged -= OnFieldPropertyChanged;
                }
            }
        }
        /// <summary>
        /// Any property change on any field of the current model re-evaluates whether the edit
        /// caption box is enabled. The property name is not checked.
        /// </summary>
        private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BindingExpression bindexp = txtEditCaption.GetBindingExpression(UIElement.IsEnabledProperty);
            bindexp.UpdateTarget();
            
        }
        /// <summary>
        /// The order matters: handlers are detached from the old fields before they are attached to
        /// the new ones, and visibility is recomputed last for the new model.
        /// </summary>
        protected override void OnFeatureSourceModelChanged(FeatureSourceModel oldValue)
        {
            UnSubscribeToPropertyChanged(oldValue);
            SubscribeToPropertyChanged();//re hook the property changed handler
            // IsFieldListVisible is computed from FeatureSourceModel and has no setter, so its
            // change has to be announced here.
            RaisepropertyChangedEvent("IsFieldListVisible");
            OnFeatureSourceTypeChanged();
        }
        /// <summary>
        /// The tab is visible only for Collect or ReadOnly sources; a null model or any other
        /// operation collapses it.
        /// </summary>
        protected override void OnFeatureSourceTypeChanged()
        {
            if (FeatureSourceModel != null && (FeatureSourceModel.OperationId == FeatureSourceOperationIds.Collect
                  || FeatureSourceModel.OperationId == FeatureSourceOperationIds.ReadOnly))
                Visibility = Visibility.Visible;
            else
                Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Messages are added in a fixed order: identity layer, required fields, captions, autofill
        /// lengths, then the shared autofill type check on Collect sources. Callers receive null,
        /// not an empty list, when no check reports anything.
        /// </summary>
        public override IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels)
        {
            IList<ValidationMessage> validationmsgs = ValidateIdentityLayer(featureSourceModels);

            List<ValidationMessage> lstvalidationmsgs = new List<ValidationMessage>();

            foreach (ValidationMessage msg in validationmsgs)
            {
                lstvalidationmsgs.Add(msg);
            }

            var requiredMessages = ValidateRequiredFields(featureSourceModels);
            var caption = ValidateFieldCaptions(featureSourceModels);
            var autofill = ValidateAutoFill(featureSourceModels);
            foreach (ValidationMessage msg in requiredMessages)
            {
                lstvalidationmsgs.Add(msg);
            }
            foreach (ValidationMessage msg in caption)
            {
                lstvalidationmsgs.Add(msg);
            }
            foreach (ValidationMessage msg in autofill)
            {
                lstvalidationmsgs.Add(msg);
            }

            // Only Collect sources are passed to the shared autofill type check, unlike the
            // caption and length checks, which also cover ReadOnly sources.
            List<FeatureSourceModel> collectFeatureSources = featureSourceModels.Where(fsModel => fsModel.OperationId == FeatureSourceOperationIds.Collect).ToList();
            IList<ValidationMessage> autoFillValidations = Utility.ValidateAutoFillTypes(collectFeatureSources);
            foreach (ValidationMessage msg in autoFillValidations)
            {
                lstvalidationmsgs.Add(msg);
            }
            // An empty result is returned as null.
            if (lstvalidationmsgs.Count > 0)
                return lstvalidationmsgs;
            return null;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Indicates whether the selected items are at the top 
        /// </summary>

        public bool IsSelectedItemsAtTop
        {
            // Despite the name, lstFields_SelectionChanged leaves this true only when no selected
            // field is at index 0 and not every field is selected.
            get
            {
                return m_selectedExistingItemsAtTop;
            }

            // The setter is internal and always raises a change notification, even when the value
            // is unchanged.
            internal set
            {
                m_selectedExistingItemsAtTop = value;
                RaisepropertyChangedEvent("IsSelectedItemsAtTop");
            }
        }

        /// <summary>
        /// Indicates whether the selected items are at the bottom 
        /// </summary>
        /// 
        public bool IsSelectedItemsAtBottom
        {
            get
            {
                return m_selectedExistingItemsAtBottom;
            }

            internal set
            {
                m_selectedExistingItemsAtBottom = value;
                RaisepropertyChangedEvent("IsSelectedItemsAtBottom");
            }
        }

        /// <summary>
        /// Indicates whether the Field list is visible 
        /// </summary>
        public bool IsFieldListVisible
        {
            // The list shows only when a model exists and has at least one field; a null Fields
            // collection counts as hidden.
            get { return FeatureSourceModel != null && FeatureSourceModel.Fields != null && FeatureSourceModel.Fields.Count > 0; }
        }

        /// <summary>
        /// caption text for the fields list
        /// </summary>
        public string CaptionText
        {
            get { return _captionText; }
            // The setter is private, so only lstFields_SelectionChanged changes it; it always
            // notifies bindings.
            private set { _captionText = value; RaisepropertyChangedEvent("CaptionText"); }
        }

        /// <summary>
        /// autofill settings text for the fields list
        /// </summary>
        public string AutoFillText
        {
            get { return _autofillText; }
            private set { _autofillText = value; RaisepropertyChangedEvent("AutoFillText"); }
        }
        #endregion

        #region UI Event Handlers

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            MoveItemUp();
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            MoveItemDown();
        }

        /// <summary>
        /// Each selected field moves up one place. Example: fields [A,B,C,D] with B and D selected
        /// become [B,A,D,C], and B and D are selected again.
        /// </summary>
        private void MoveItemUp()
        {
            
                // The selection is copied into an array before it is cleared, so the loop still
                // knows which fields were selected.
                var fields = FeatureSourceModel.Fields as System.Collections.IList;
                var items = new FieldModel[lstFields.SelectedItems.Count];
                lstFields.SelectedItems.CopyTo(items, 0);
                lstFields.SelectedItems.Clear();//have to clear selacted item, or after move the fields set, the selected item will not set again.
                lstFields.SelectedItem = null;
                int fieldsCounter = fields.Count;
                int itemsCounter = items.Length;

                // Scanning from the top means a field moved to x-1 is never visited again, so no
                // field moves twice in one click.
                for (int x = 0; x < fieldsCounter; x++)
                {
                    FieldModel fieldsItem = fields[x] as FieldModel;
                    int fieldsIndex = fields.IndexOf(fieldsItem);
                    // Checks whether the field at this position is one of the copied selected
                    // items; break stops after the first match.
                    for (int j = (itemsCounter - 1); j > -1; j--)
                    {
                        FieldModel selecteditem = items[j];
                        int selecteditemsIndex = fields.IndexOf(selecteditem);
                        if (selecteditemsIndex == fieldsIndex)
                        {
                            // Expects that no selected field is at index 0, since that would ask
                            // Move for index -1.
                            FeatureSourceModel.Fields.Move(fieldsIndex, fieldsIndex - 1);
                            // Assumes lstFields.Items lists the fields in the same order as
                            // FeatureSourceModel.Fields. Each Add fires
                            // lstFields_SelectionChanged, which recomputes the boundary flags.
                            lstFields.SelectedItems.Add(lstFields.Items[fieldsIndex - 1]);
                            break;
                        }
                    }
                }
           
        }

        /// <summary>
        /// Each selected field moves down one place. Example: fields [A,B,C,D] with A and C
        /// selected become [B,A,D,C].
        /// </summary>
        private void MoveItemDown()
        {
                var fields = FeatureSourceModel.Fields as System.Collections.IList;
                var items = new FieldModel[lstFields.SelectedItems.Count];
                lstFields.SelectedItems.CopyTo(items, 0);
                lstFields.SelectedItems.Clear();//have to clear selacted item, or after move the fields set, the selected item will not set again.
                lstFields.SelectedItem = null;
                int fieldsCounter = fields.Count;
                int itemsCounter = items.Length;
                // Both flags are reset first; every re-added selection below fires
                // lstFields_SelectionChanged, which sets them again.
                IsSelectedItemsAtBottom = true;
                IsSelectedItemsAtTop = true;
                // Scanning from the bottom keeps a field moved to x+1 from being visited again in
                // this pass.
                for (int x = (fieldsCounter - 1); x > -1; x--)
                {
                    FieldModel fieldsItem = fields[x] as FieldModel;
                    int fieldsIndex = fields.IndexOf(fieldsItem);
                    for (int j = (itemsCounter - 1); j > -1; j--)
                    {
                        FieldModel selecteditem = items[j];
                        int selecteditemsIndex = fields.IndexOf(selecteditem);
                        if (selecteditemsIndex == fieldsIndex)
                        {
                            // Expects that no selected field is the last one, since that would ask
                            // Move for index Count.
                            FeatureSourceModel.Fields.Move(fieldsIndex, fieldsIndex + 1);
                            lstFields.SelectedItems.Add(lstFields.Items[fieldsIndex + 1]);
                            break;
                        }
                    }
                }
            
        }
        #endregion

        #region Validation

        /// <summary>
        /// Flags each Collect source whose fields autofill with UserUniqueId or DisplayName, on
        /// collect or update, when no Identity source exists. A message is added only in that case.
        /// </summary>
        private IList<ValidationMessage> ValidateIdentityLayer(IList<FeatureSourceModel> featureSourceModels)
        {
            // Only the first Identity source is used; null means none was configured.
            var identityModel = featureSourceModels.Where(fmodel => fmodel.OperationId == FeatureSourceOperationIds.Identity).FirstOrDefault();
            List<FeatureSourceModel> collectModels = featureSourceModels.Where(fmodel => fmodel.OperationId == FeatureSourceOperationIds.Collect).ToList();
            IList<ValidationMessage> validationMessages = new List<ValidationMessage>();
            foreach (var model in collectModels)
            {
                string fieldNames = string.Empty;
                foreach (var field in model.Fields)
                {
                    if (!field.Equals(identityModel))
                    {
                        if ((field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId) || (field.UpdateAutoFillValueType == FieldFillValueTypeIds.UserUniqueId)
                            || (field.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName) || (field.UpdateAutoFillValueType == FieldFillValueTypeIds.DisplayName))
                        {
                            // Names are collected only when the identity source is missing.
                            if (identityModel == null)
                                fieldNames += field.Name + ", ";
                        }
                    }
                }
                // The trailing separator is removed in two steps: "A, B, " becomes "A, B," after
                // TrimEnd(), then "A, B" after TrimEnd(',').
                if (!string.IsNullOrEmpty(fieldNames))
                {
                    validationMessages.Add(new ValidationMessage()
                   {
                       Code = 1007,
                       Message = string.Format(Properties.Resources.IdentityLayer_Required_Message, model.Name),
                       DetailedMessage = string.Format(Properties.Resources.IdentityLayer_Required_Collect_Detail, model.Name, fieldNames.TrimEnd().TrimEnd(new char[] { ',' })),
                       Status = ValidationStatus.Error
                   });
                   
                }
            }
            return validationMessages;
        }
        /// <summary>
        /// Reports an error for each Collect source that has required fields users cannot fill. A
        /// field counts when it is required, not collectable, has no collect autofill, and is not
        /// in Utility.ExcludedFields.
        /// </summary>
        private List<ValidationMessage> ValidateRequiredFields(IList<FeatureSourceModel> featureSourceModels)
        {
            // query for required field message
            List<ValidationMessage> requiredmessages = new List<ValidationMessage>();
            // update and collect, editable
            var collectModels = featureSourceModels.Where(fsModel => fsModel.OperationId == FeatureSourceOperationIds.Collect).ToList();

            foreach (var model in collectModels)
            {
                string fieldNames = string.Empty;
                var modelFields = new List<FieldModel>();
                foreach (var field in model.Fields)
                {
                    // The name is lower-cased before the lookup, so this match depends on
                    // Utility.ExcludedFields holding lower-case names.
                    if (!Utility.ExcludedFields.Contains(field.Name.ToLower()) && field.IsRequired && field.IsCollectable == false
                        && field.CollectAutoFillValueType == FieldFillValueTypeIds.None)//Not collectable and has no auto fill value will have error message.
                    {
                        fieldNames += field.Name + ", ";
                        modelFields.Add(field);
                    }
                }
                if (!string.IsNullOrEmpty(fieldNames))
                {
                    // The quick fix hands the matched fields, through SourceObject, to
                    // Utility.FixValidationErrors.
                    requiredmessages.Add(new ValidationMessage()
                    {
                        Code = 1029,
                        Message = string.Format(Properties.Resources.Fileds_Required_Message, model.Name),
                        DetailedMessage = string.Format(Properties.Resources.Fileds_Required_Detail, model.Name, fieldNames.TrimEnd().TrimEnd(new char[] { ',' })),
                        Status = ValidationStatus.Error,
                        QuickFixCommands = new List<RelayUICommand>() { new RelayUICommand(Properties.Resources.MenuItem_SetFieldsToCollectable, param => Utility.FixValidationErrors(param)) },
                        SourceObject = modelFields
                    });
                }
            }
            
            return requiredmessages;
        }

        /// <summary>
        /// Checks Collect and ReadOnly sources for missing captions and emits up to two warnings
        /// per source. Code 1025 lists edit captions and comes first; code 1027 lists view
        /// captions.
        /// </summary>
        private List<ValidationMessage> ValidateFieldCaptions(IList<FeatureSourceModel> featureSourceModels)
        {
            List<ValidationMessage> messages = new List<ValidationMessage>();

            // both collect and update have captions.
            var collectModels = featureSourceModels.Where(model => model.OperationId == FeatureSourceOperationIds.Collect || model.OperationId == FeatureSourceOperationIds.ReadOnly).ToList();
            foreach (var model in collectModels)
            {
                string EditErrormsg = string.Empty;
                string viewErrormsg = string.Empty;
                var modelEdit = new List<FieldModel>();
                var modelView = new List<FieldModel>();
                foreach (var field in model.Fields)
                {
                    // A viewable field needs a view caption; the same field can also appear in the
                    // edit list below.
                    if (field.IsViewable && string.IsNullOrEmpty(field.ViewCaption))
                    {
                        viewErrormsg += field.Name + ", ";
                        modelView.Add(field);
                    }
                    // An edit caption is required when the field is either collectable or
                    // updatable.
                    if (field.IsCollectable || field.IsUpdatable)
                    {
                        if (string.IsNullOrEmpty(field.EditCaption))
                        {
                            EditErrormsg += field.Name + ", ";
                            modelEdit.Add(field);
                        }
                    }

                }
                if (!string.IsNullOrEmpty(EditErrormsg))
                {
                    messages.Add(new ValidationMessage()
                   {
                       Code = 1025,
                       Message = string.Format(Properties.Resources.Fields_Caption_Missing_Message, model.Name),
                       DetailedMessage = string.Format(Properties.Resources.Fields_EditCaption_Missing_Detail, model.Name, EditErrormsg.TrimEnd().TrimEnd(new char[] { ',' })),
                       Status = ValidationStatus.Warning,
                       QuickFixCommands = new List<RelayUICommand>() { new RelayUICommand(Properties.Resources.MenuItem_SetFieldCaption, param => Utility.FixValidationErrors(param)) },
                       SourceObject = modelEdit
                   });
                }
                if (!string.IsNullOrEmpty(viewErrormsg))
                {
                    messages.Add(new ValidationMessage()
                   {
                       Code = 1027,
                       Message = string.Format(Properties.Resources.Fields_Caption_Missing_Message, model.Name),
                       DetailedMessage = string.Format(Properties.Resources.Fields_ViewCaption_Missing_Detail, model.Name, viewErrormsg.TrimEnd().TrimEnd(new char[] { ',' })),
                       Status = ValidationStatus.Warning,
                       QuickFixCommands = new List<RelayUICommand>() { new RelayUICommand(Properties.Resources.MenuItem_SetFieldCaption, param => Utility.FixValidationErrors(param)) },
                       SourceObject = modelView
                   });
                }
            }
            return messages;
        }
        /// <summary>
        /// Warns when a field that autofills from the identity source has a shorter column than the
        /// identity field it copies from. Example: a target MaxLength of 50 against an identity
        /// MaxLength of 100 gives warning 1045.
        /// </summary>
        private List<ValidationMessage> ValidateAutoFill(IList<FeatureSourceModel> featureSourceModels)
        {
            List<ValidationMessage> messages = new List<ValidationMessage>();
            var identityModel = featureSourceModels.Where(model => model.OperationId == FeatureSourceOperationIds.Identity).FirstOrDefault();
            // Without an Identity source there is nothing to compare against;
            // ValidateIdentityLayer reports that case instead.
            if (identityModel == null)
                return messages;
            // update and collect
            var collectModels = featureSourceModels.Where(model => model.OperationId == FeatureSourceOperationIds.Collect || model.OperationId == FeatureSourceOperationIds.ReadOnly).ToList();
            // The reference fields are the first identity fields whose collect autofill type is
            // UserUniqueId or DisplayName; either may be null.
            FieldModel UniqueIDfield = identityModel.Fields.Where(fld => fld.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId).FirstOrDefault();
            FieldModel DisplayNameField = identityModel.Fields.Where(fld => fld.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName).FirstOrDefault();
            foreach (var model in collectModels)
            {
                foreach (var field in model.Fields)
                {
                    if (UniqueIDfield != null)
                    {
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId || field.UpdateAutoFillValueType == FieldFillValueTypeIds.UserUniqueId)
                        {
                            // Column lookups use the field name directly, so each field must have
                            // a matching column in both feature sources.
                            if (model.FeatureSource.Columns[field.Name].MaxLength < identityModel.FeatureSource.Columns[UniqueIDfield.Name].MaxLength)
                            {
                                messages.Add(new ValidationMessage()
                                {
                                    Code = 1045,
                                    DetailedMessage = string.Format(Properties.Resources.Field_Length_Detail, model.Name, field.Name, model.FeatureSource.Columns[field.Name].MaxLength, identityModel.Name, UniqueIDfield.Name, identityModel.FeatureSource.Columns[UniqueIDfield.Name].MaxLength),
                                    Message = string.Format(Properties.Resources.Field_Length_Message, model.Name, field.Name),
                                    Status = ValidationStatus.Warning
                                });
                            }
                        }
                    }
                    // Checked separately from the unique-id case, so a field that uses
                    // UserUniqueId on collect and DisplayName on update can get two warnings.
                    if (DisplayNameField != null)
                    {
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName || field.UpdateAutoFillValueType == FieldFillValueTypeIds.DisplayName)
                        {
                            if (model.FeatureSource.Columns[field.Name].MaxLength < identityModel.FeatureSource.Columns[DisplayNameField.Name].MaxLength)
                            {
                                messages.Add(new ValidationMessage()
                                {
                                    Code = 1045,
                                    DetailedMessage = string.Format(Properties.Resources.Field_Length_Detail, model.Name, field.Name, model.FeatureSource.Columns[field.Name].MaxLength, identityModel.Name, DisplayNameField.Name, identityModel.FeatureSource.Columns[DisplayNameField.Name].MaxLength),
                                    Message = string.Format(Properties.Resources.Field_Length_Message, model.Name, field.Name),
                                    Status = ValidationStatus.Warning
                                });
                            }
                        }
                    }
                }
            }
            return messages;


        }
        #endregion
        #region helper methods for UI
        /// <summary>
        /// Recomputes the headings, the detail panel and both boundary flags. The move methods also
        /// trigger it each time they re-add a selection.
        /// </summary>
        private void lstFields_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int itemsCount = lstFields.Items.Count;
            int selectedItemsCount = lstFields.SelectedItems.Count;
            // Headings update only when SelectedItem is set and the converter returns a non-empty
            // name; otherwise they keep their previous text.
            if (lstFields.SelectedItem != null)
            {
                string strFieldName = _nameConverter.Convert(lstFields.SelectedItem, null, null, null) as string;
                if (!string.IsNullOrEmpty(strFieldName))
                {
                    CaptionText = string.Format("{0} {1}", strFieldName, Properties.Resources.Captions);
                    AutoFillText = string.Format("{0} {1}", strFieldName, Properties.Resources.Autofill);
                }
            }

            // Both flags start true and are cleared below. With nothing selected in a non-empty
            // list they stay true.
            IsSelectedItemsAtBottom = true;
            IsSelectedItemsAtTop = true;
            // Field details show only for a single selection.
            fldDetails.Visibility = lstFields.SelectedItems.Count == 1 ?
                                        Visibility.Visible : Visibility.Collapsed;
            // Shortcut for a multi-selection. If some selected fields sit at both ends, both flags
            // are cleared and the full loop below is skipped.
            if (selectedItemsCount > 1)
            {
                foreach (FieldModel item in lstFields.SelectedItems)
                {
                    int index = FeatureSourceModel.Fields.IndexOf(item);
                    // Because this is an else-if, one item can clear only one flag; the loop below
                    // still covers every item.
                    if (index == (itemsCount - 1))
                    { IsSelectedItemsAtBottom = false; }
                    else if (index == 0)
                    { IsSelectedItemsAtTop = false; }
                }
                if ((IsSelectedItemsAtTop == false) && (IsSelectedItemsAtBottom == false))
                { return; }
            }

            // This loop clears a flag when any selected item sits at that end.
            for (int x = (selectedItemsCount - 1); x > -1; x--)
            {
                FieldModel item = lstFields.SelectedItems[x] as FieldModel;
                int index = FeatureSourceModel.Fields.IndexOf(item);
                IsSelectedItemsAtBottom = IsSelectedItemsAtBottom && index != (itemsCount - 1);
                IsSelectedItemsAtTop = IsSelectedItemsAtTop && index != 0;
            }

            // When every field is selected neither move is possible. Example: 3 fields with 3
            // selected leaves both flags false. An empty list with no selection also ends here.
            if (itemsCount == selectedItemsCount)
            {
                IsSelectedItemsAtBottom = false;
                IsSelectedItemsAtTop = false;
            }
        }

        /// <summary>
        /// Copies the view caption into the edit caption of the single selected field when the
        /// checkbox is checked; nothing happens without a FieldModel selection.
        /// </summary>
        private void chkFieldSame_Checked(object sender, RoutedEventArgs e)
        {
            FieldModel field = lstFields.SelectedItem as FieldModel;
            if (field == null) { return; }
            // IsChecked is nullable; Value assumes the checkbox is not in the indeterminate state
            // here.
            if (chkFieldSame.IsChecked.Value == true)
            {
                field.EditCaption = field.ViewCaption;
            }
        }

        #endregion

    }
}
