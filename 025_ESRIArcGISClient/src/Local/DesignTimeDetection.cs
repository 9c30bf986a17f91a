using System.ComponentModel;
using System.Windows;

namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>
  /// Tells whether the code runs inside a XAML designer, where layers must not start local
  /// services.
  /// </summary>
  internal static class DesignTimeDetection
  {
    private static bool? _inDesignMode;

    /// <summary>True inside a XAML designer.</summary>
    internal static bool InDesignMode
    {
      get
      {
        if (_inDesignMode == null)
        {
          _inDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());
        }
        return _inDesignMode.Value;
      }
    }
  }
}
