/*
 * Holds the grid type for accelerated display and raises PropertyChanged only when the value
 * actually changes, so bound listeners see real transitions only.
 */
using System.ComponentModel;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Provides settings access for AcceleratedDisplayService accelerated display features
  /// </summary>
  public class AcceleratedDisplaySettings : INotifyPropertyChanged
  {
    /// <summary>
    /// GridType
    /// </summary>
    public GridType GridType
    {
      get { return _gridType; }
      set
      {
        if (_gridType == value)
          return;

        _gridType = value;
        FirePropertyChanged("GridType");
      }
    }
    GridType _gridType;

    public AcceleratedDisplaySettings()
    {
      // The field already defaults to None, the first enum member, so this assignment meets the
      // equality check and raises no event.
      GridType = GridType.None;
    }

    #region INotifyPropertyChanged implementation

    /// <summary>
    /// PropertyChanged event to support INotifyPropertyChanged
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    private void FirePropertyChanged(string name)
    {
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion
  }

  public enum GridType
  {
    None,
    MGRS,
    UTM,
    USNG
  }
}
