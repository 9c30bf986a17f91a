using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Provides configurable settings for User Interactions that can cause Rotate <see cref="MapView"/> behavior.
  /// </summary>
  /// <remarks>
  /// An instance of a <see cref="RotationOptions"/> is found on the InteractionOptions object of a <see cref="MapView"/>.
  /// </remarks>
  public class RotationOptions : INotifyPropertyChanged
  {
    /// <summary>
    /// With no initializer this starts false, so rotation stays off until it is enabled. The master
    /// toggles of the other option classes start true.
    /// </summary>
    private bool m_isEnabled;

    /// <summary>
    /// Gets or sets whether rotating the <see cref="MapView"/> is enabled.
    /// </summary>
    public bool IsEnabled
    {
      get { return this.m_isEnabled; }
      set
      {
        if (this.m_isEnabled != value)
        {
          this.m_isEnabled = value;
          // InteractionOptions re-raises this as a "RotationOptions" change.
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the <see cref="PropertyChanged"/> event.
    /// </summary>
    /// <param name="propertyName">The name of the <see cref="INotifyPropertyChanged"/> property that changed.</param>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      // Protected rather than private, so derived classes can raise the event for their own
      // properties.
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
