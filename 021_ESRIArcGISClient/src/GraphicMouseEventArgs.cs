using System;
using System.Windows;
using System.Windows.Input;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Contains inforamtion about a <see cref="Graphic"/>'s mouse events.
  /// </summary>
  public class GraphicMouseEventArgs : EventArgs
  {
    /// <summary>
    /// Members of this class are read through from the wrapped WPF mouse event, so values come from
    /// that event rather than from a copy.
    /// </summary>
    MouseEventArgs source;

    internal GraphicMouseEventArgs(Graphic g, MouseEventArgs args)
    {
      Graphic = g;
      source = args;
    }

    /// <summary>
    /// Gets the mouse position at the time of the event, should be similar to that of <see cref="ESRI.ArcGIS.Client.Map"/>.
    /// </summary>
    public Point GetPosition(UIElement relativeTo)
    {
      return source.GetPosition(relativeTo);
    }

    /// <summary>
    /// Gets the type of stylus in use when the event occurred.
    /// </summary>
    public StylusDevice StylusDevice
    {
      get
      {
        return source.StylusDevice;
      }
    }

    /// <summary>
    /// Gets the object that raised the event.
    /// </summary>
    public object OriginalSource
    {
      get
      {
        return source.OriginalSource;
      }
    }

    /// <summary>
    /// The <see cref="Graphic"/> this event occurred over.
    /// </summary>
    public Graphic Graphic { get; private set; }
  }
  
  /// <summary>
  /// Contains information about a <see cref="Graphic"/>'s mouse events.
  /// </summary>
  public sealed class GraphicMouseButtonEventArgs : GraphicMouseEventArgs
  {
    MouseButtonEventArgs source;
    /// <summary>
    /// The button event is stored again in its specific type so that Handled can be reached without
    /// casting the field held by the base class.
    /// </summary>
    internal GraphicMouseButtonEventArgs(Graphic g, MouseButtonEventArgs e) : base(g, e)
    {
      source = e;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the event was handled or not.
    /// </summary>
    public bool Handled
    {
      get
      {
        return source.Handled;
      }
      // Setting Handled writes straight through to the wrapped WPF event, so it affects how WPF
      // routes the event further.
      set
      {
        source.Handled = value;
      }
    }

  }
}
