using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Provides configurable settings for User Interactions that can cause Pan of the <see cref="MapView"/>, or <see cref="SceneView"/>.
  /// </summary>
  /// <remarks>
  /// An instance of a <see cref="PanOptions"/> is found on the InteractionOptions object of a <see cref="MapView"/>,
  /// </remarks>
  public class PanOptions : INotifyPropertyChanged
  {
    /// <summary>
    /// Panning, drag and keyboard panning are on by default.
    /// </summary>
    private bool m_isEnabled=true;
    /// <summary>
    /// Flick only takes effect while IsDragEnabled is also true (see
    /// InteractionOptions.IsFlickEnabled).
    /// </summary>
    private bool m_isFlickEnabled=true;
    /// <summary>
    /// Stylus panning is off by default.
    /// </summary>
    private bool m_isStylusEnabled=false;
    private bool m_isDragEnabled=true;
    private bool m_isKeyboardEnabled=true;

    /// <summary>
    /// Gets or sets whether panning is enabled, and is a master toggle that enables/disables panning interactions in the control.
    /// </summary>
    /// <remarks>
    /// <para>
    /// By default will enable both "mouse/hand" pan and flick pan.
    /// </para>
    /// </remarks>
    public bool IsEnabled
    {
      get { return this.m_isEnabled; }
      set
      {
        // The event is raised only on an actual change. InteractionOptions forwards it as a
        // "PanOptions" change.
        if (this.m_isEnabled != value)
        {
          this.m_isEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether flick panning is enabled when the <see cref="IsEnabled"/> property is also enabled in the control.
    /// </summary>
    /// <remarks>
    /// <para>
    /// By default will enable both pan and flick pan
    /// </para>
    /// </remarks>
    public bool IsFlickEnabled
    {
      get { return this.m_isFlickEnabled; }
      set
      {
        if (this.m_isFlickEnabled != value)
        {
          this.m_isFlickEnabled = value;
          OnPropertyChanged();
        }
      }
    }


    /// <summary>
    /// Gets or sets whether stylus panning is enabled when the <see cref="IsEnabled"/> property is also enabled in the control.
    /// </summary>
    /// <remarks>
    /// <para>By default, this value is false.  If it is set to true, 
    /// the stylus will pan the control instead of drawing on it.
    /// </para>
    /// </remarks>
    public bool IsStylusEnabled
    {
      get { return this.m_isStylusEnabled; }
      set
      {
        if (this.m_isStylusEnabled != value)
        {
          this.m_isStylusEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether dragging/flicking can happen by mouse or touch. (This can be overridden by a flick/stylus can cause a pan.)
    /// </summary>
    public bool IsDragEnabled
    {
      // Setting this to false also disables flick panning, because
      // InteractionOptions.IsFlickEnabled requires drag.
      get { return m_isDragEnabled; }
      set
      {
        if (m_isDragEnabled != value)
        {
          m_isDragEnabled = value;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether panning can occur by the keyboard when the <see cref="InteractionOptions.IsEnabled"/> property is enabled as a whole.
    /// </summary>
    /// <remarks>
    /// <para>
    /// By default, this is enabled.  </para>
    /// </remarks>
    public bool IsKeyboardEnabled
    {
      get { return this.m_isKeyboardEnabled; }
      set
      {
        if (this.m_isKeyboardEnabled != value)
        {
          this.m_isKeyboardEnabled = value;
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
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      // The handler list is read twice, so the null check and the invocation see the field
      // separately.
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
