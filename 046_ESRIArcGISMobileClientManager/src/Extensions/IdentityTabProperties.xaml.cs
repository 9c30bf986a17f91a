/*
 * Property panel that attaches an IdentityExtendedProperty to a feature source whose operation is
 * Identity, and checks identity sources for consistency. When the bound FeatureSourceModel or its
 * operation changes, the panel either finds or creates the property in the source's
 * ExtendedProperties and becomes visible, or collapses and removes the property it holds. Validate
 * gathers error messages for more than one identity source, missing or repeated user-id and
 * user-name auto-fill fields, required fields left without a fill value when new records can be
 * added, and whatever Utility.ValidateAutoFillTypes reports.
 */
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
  public partial class IdentityTabProperties : ProjectExtensionControl
  {
    public IdentityTabProperties()
    {
      this.InitializeComponent();
    }

    public override bool CanExtendFeatureSourceProperties
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Holds the property this panel found or added. OnFeatureSourceTypeChanged uses it to know
    /// which entry to remove when the operation is no longer Identity.
    /// </summary>
    public IdentityExtendedProperty IdentityProperty { get; private set; }

    public override string DisplayName
    {
      get
      {
        return Properties.Resources.IdentityTanProperties_DisplayName;
      }
      // Assignments are ignored; the name always comes from the resources.
      set {  }
    }

    public override string Description
    {
      get
      {
        return Properties.Resources.IdentityTanProperties_Description;
      }
      set {  }
    }

    public override ImageSource Icon
    {
      get
      {
        return (ImageSource) null;
      }
    }

    public override bool CanRemove
    {
      get
      {
        return false;
      }
    }

    protected override void OnFeatureSourceModelChanged(FeatureSourceModel oldValue)
    {
      // The cached property is cleared only when there was no previous model. On a switch between
      // two models it stays until AddExtendedProperty replaces it.
      if (oldValue == null)
        this.IdentityProperty = (IdentityExtendedProperty) null;
      if (this.FeatureSourceModel != null && this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Identity)
        this.AddExtendedProperty();
      // For an Identity source AddExtendedProperty runs again here, but the second call finds the
      // property added just above, so no duplicate entry is made.
      this.OnFeatureSourceTypeChanged();
    }

    protected override void OnFeatureSourceTypeChanged()
    {
      if (this.FeatureSourceModel == null)
      {
        this.Visibility = Visibility.Collapsed;
      }
      else
      {
        if (this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Identity)
        {
          this.AddExtendedProperty();
        }
        else
        {
          this.Visibility = Visibility.Collapsed;
          // The Contains check limits removal to the property this panel holds and skips sources
          // that never had it. Extended-property subscriptions are dropped before the entry is
          // removed.
          if (this.IdentityProperty != null && this.FeatureSourceModel.FeatureSourceInfo.ExtendedProperties.Contains((ExtendedProperty) this.IdentityProperty))
          {
            this.FeatureSourceModel.UnSubscribeFromExtendedProperties();
            this.FeatureSourceModel.FeatureSourceInfo.ExtendedProperties.Remove((ExtendedProperty) this.IdentityProperty);
          }
        }
      }
    }

    public override IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels)
    {
      // num1 counts DisplayName auto-fill fields and num2 counts UserUniqueId fields in the single
      // identity source.
      int num1 = 0;
      int num2 = 0;
      List<ValidationMessage> validationMessageList1 = new List<ValidationMessage>();
      List<FeatureSourceModel> list1 = featureSourceModels.Where<FeatureSourceModel>((Func<FeatureSourceModel, bool>) (fsModel => fsModel.OperationId == FeatureSourceOperationIds.Identity)).ToList<FeatureSourceModel>();
      // Only one identity source is allowed. With two or more, one error lists their names and
      // offers a quick fix, and the per-field counts are skipped.
      if (list1.Count > 1)
      {
        string str = string.Empty;
        foreach (FeatureSourceModel featureSourceModel in list1)
          str = str + featureSourceModel.Name + ", ";
        validationMessageList1.Add(new ValidationMessage()
        {
          Code = 1009,
          Message = Properties.Resources.IdentityLayer_Duplicate_Message,
          DetailedMessage = string.Format(Properties.Resources.IdentityLayer_Duplicate_Detail, (object) str.TrimEnd(new char[0]).TrimEnd(new char[1]
          {
            ','
          })),
          Status = ValidationStatus.Error,
          QuickFixCommands = new List<RelayUICommand>()
          {
            new RelayUICommand(Properties.Resources.MenuItem_Disable_Duplicate, (Action<object>) (param => Utility.FixValidationErrors(param)))
          },
          SourceObject = (object) list1
        });
      }
      else if (list1.Count == 1)
      {
        FeatureSourceModel featureSourceModel = list1[0];
        foreach (FieldModel fieldModel in featureSourceModel.Fields)
        {
          if (fieldModel.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId)
            ++num2;
          if (fieldModel.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName)
            ++num1;
        }
        // Exactly one UserUniqueId field passes; two or more give error 1047 and none gives 1011.
        // The same rule follows for DisplayName fields.
        if (num2 > 1)
          validationMessageList1.Add(new ValidationMessage()
          {
            Code = 1047,
            Message = string.Format(Properties.Resources.Identity_UserIDDuplicate_Message, (object) featureSourceModel.Name),
            DetailedMessage = string.Format(Properties.Resources.Identity_UserIDDuplicate_Detail, (object) featureSourceModel.Name),
            Status = ValidationStatus.Error
          });
        else if (num2 <= 0)
          validationMessageList1.Add(new ValidationMessage()
          {
            Code = 1011,
            Message = string.Format(Properties.Resources.Identity_UserIDRequired_Message, (object) featureSourceModel.Name),
            DetailedMessage = string.Format(Properties.Resources.Identity_UserIDRequired_Detail, (object) featureSourceModel.Name),
            Status = ValidationStatus.Error
          });
        if (num1 > 1)
          validationMessageList1.Add(new ValidationMessage()
          {
            Code = 1047,
            Message = string.Format(Properties.Resources.Identity_UserNameDuplicate_Message, (object) featureSourceModel.Name),
            DetailedMessage = string.Format(Properties.Resources.Identity_UserNameDuplicate_Detail, (object) featureSourceModel.Name),
            Status = ValidationStatus.Error
          });
        else if (num1 <= 0)
          validationMessageList1.Add(new ValidationMessage()
          {
            Code = 1011,
            Message = string.Format(Properties.Resources.Identity_UserNameRequired_Message, (object) featureSourceModel.Name),
            DetailedMessage = string.Format(Properties.Resources.Identity_UserNameRequired_Detail, (object) featureSourceModel.Name),
            Status = ValidationStatus.Error
          });
      }
      // The required-field and auto-fill checks run in every case after the count checks, so their
      // messages are added even when the identity source count was wrong.
      foreach (ValidationMessage validationMessage in this.ValidateRequiredFields(featureSourceModels))
        validationMessageList1.Add(validationMessage);
      List<FeatureSourceModel> list2 = featureSourceModels.Where<FeatureSourceModel>((Func<FeatureSourceModel, bool>) (fsModel => fsModel.OperationId == FeatureSourceOperationIds.Identity)).ToList<FeatureSourceModel>();
      List<ValidationMessage> list3 = Utility.ValidateAutoFillTypes((IList<FeatureSourceModel>) list2);
      foreach (ValidationMessage validationMessage in list3)
        validationMessageList1.Add(validationMessage);
      return (IList<ValidationMessage>) validationMessageList1;
    }

    /// <summary>
    /// Returns one error (code 1031) per identity source. It lists fields that are required, have
    /// no auto-fill type, are not in Utility.ExcludedFields (compared in lower case), and belong to
    /// a source whose identity property allows adding new records. A source without that property
    /// gives no message.
    /// </summary>
    private List<ValidationMessage> ValidateRequiredFields(IList<FeatureSourceModel> featureSourceModels)
    {
      List<ValidationMessage> validationMessageList = new List<ValidationMessage>();
      List<FeatureSourceModel> list1 = featureSourceModels.Where<FeatureSourceModel>((Func<FeatureSourceModel, bool>) (fsModel => fsModel.OperationId == FeatureSourceOperationIds.Identity)).ToList<FeatureSourceModel>();
      foreach (FeatureSourceModel featureSourceModel in list1)
      {
        IdentityExtendedProperty extendedProperty = featureSourceModel.FeatureSourceInfo.FindExtendedProperty(typeof (IdentityExtendedProperty)) as IdentityExtendedProperty;
        string str = string.Empty;
        List<FieldModel> list2 = new List<FieldModel>();
        foreach (FieldModel fieldModel in featureSourceModel.Fields)
        {
          // Example: with CanAddNew true, a required field "Owner" whose fill type is None is
          // listed, while the same field with UserUniqueId fill is not.
          if (!Utility.ExcludedFields.Contains(fieldModel.Name.ToLower()) && extendedProperty != null && extendedProperty.CanAddNew && (fieldModel.IsRequired && fieldModel.CollectAutoFillValueType == FieldFillValueTypeIds.None))
          {
            str = str + fieldModel.Name + ", ";
            list2.Add(fieldModel);
          }
        }
        if (!string.IsNullOrEmpty(str))
          validationMessageList.Add(new ValidationMessage()
          {
            Code = 1031,
            Message = string.Format(Properties.Resources.Identity_Fields_Required_Message, (object) featureSourceModel.Name),
            DetailedMessage = string.Format(Properties.Resources.Identity_Fields_Required_Detail, (object) featureSourceModel.Name, (object) str.TrimEnd(new char[0]).TrimEnd(new char[1]
            {
              ','
            })),
            Status = ValidationStatus.Error
          });
      }
      return validationMessageList;
    }

    /// <summary>
    /// Reuses an IdentityExtendedProperty already on the source info, so repeated calls never add a
    /// second one; only a newly created property is added and subscribed to. Raising the change
    /// notification afterwards lets bindings pick up the current IdentityProperty.
    /// </summary>
    private void AddExtendedProperty()
    {
      this.IdentityProperty = this.FeatureSourceModel.FeatureSourceInfo.FindExtendedProperty(typeof (IdentityExtendedProperty)) as IdentityExtendedProperty;
      if (this.IdentityProperty == null)
      {
        this.IdentityProperty = new IdentityExtendedProperty();
        this.FeatureSourceModel.FeatureSourceInfo.ExtendedProperties.Add((ExtendedProperty) this.IdentityProperty);
        this.FeatureSourceModel.SubscribeToExtendedProperties();
      }
      this.Visibility = Visibility.Visible;
      this.RaisepropertyChangedEvent("IdentityProperty");
    }
  }
}
