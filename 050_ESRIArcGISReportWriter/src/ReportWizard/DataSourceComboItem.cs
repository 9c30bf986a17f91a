using ESRI.ArcGIS.ReportWriter.Controls;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
  /// <summary>
  /// An entry of the map items combo: a layer or table of the map shown with its name, image and
  /// indent.
  /// </summary>
  internal class DataSourceComboItem : ImageComboBoxItem
  {
    private object _dataObject;

    public DataSourceComboItem(object dataObject, string text, int imageIndex)
      : this(dataObject, text, imageIndex, 0)
    {
    }

    public DataSourceComboItem(object dataObject, string text, int imageIndex, int tabs)
      : base(text, imageIndex, tabs)
    {
      _dataObject = dataObject;
    }

    public object DataObject
    {
      get { return _dataObject; }
    }
  }
}
