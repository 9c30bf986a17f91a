using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows;

using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;


namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
  /// <summary>
  /// Binding converter that turns a FieldModel into the auto-fill options offered for that field;
  /// it is one-way, so ConvertBack yields nothing.
  /// </summary>
  public class FieldFillValueTypeCollectionConverter : IValueConverter
  {
    #region IValueConverter Members

    /// <summary>
    /// Use to display FieldFillValueType for a given field.  Depends on the datatype of the field matching the 
    /// datatype supported by the FieldFillValue extension.  In addition, if a field fill value type is selected
    /// with field filling precedence other than FIELD_FILL_NONE, then add tasks will use the field fill value that
    /// correspond to the value returned for this converter.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Any value that is not a FieldModel, including null, produces null instead of an empty
      // dictionary.
      var fieldModel = value as FieldModel;
      if (fieldModel == null)
        return null;

      // Keyed by UniqueId, so two auto-fills sharing an id would make Add throw.
      var filteredAutoFills = new Dictionary<Guid, FieldFillValueType>();
      // Subtype fields, or an empty auto-fill collection, get only the single None option.
      if (AutoFillCollection.Instance.Count <= 0 || fieldModel.IsSubType)
      {
        filteredAutoFills.Add(FieldFillValueTypeIds.None, new FieldFillValueType{UniqueId = FieldFillValueTypeIds.None, DisplyaName = Resources.None});
      }
      else
      {
        // Data types of the field and the field fill value type are compared.
        foreach (var autoFill in AutoFillCollection.Instance.Values)
        {
          // A null SupportedDataTypes list means the auto-fill suits every data type.
          if (autoFill.SupportedDataTypes == null)
            filteredAutoFills.Add(autoFill.UniqueId, autoFill);
          else
          {
            foreach (var dataType in autoFill.SupportedDataTypes)
            {
              if (dataType == fieldModel.DataType)
              {
                filteredAutoFills.Add(autoFill.UniqueId, autoFill);
                // Stop after the first match so the same auto-fill is not added twice.
                break;
              }  
            }      
          }
        }
      }

      // When no auto-fill matches the field's type, the result is empty and does not include None.
      return filteredAutoFills; 
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return null;
    }
    #endregion
  }
}
