using System.Windows.Input;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Defines an element that has a command and an image property,
  /// so it can be bindable between ESRI.ArcGIS.Mobile.Client.CompatibilityLayer and other libraries.
  /// </summary>
  public interface IUICommand : ICommand
  {

    /// <summary>
    /// The text of the command
    /// </summary>
    string Text { get; }

    /// <summary>
    /// The description of the command
    /// </summary>
    string Description { get; }

    /// <summary>
    /// The image source of the command
    /// </summary>
    ImageSource Image { get; }

    /// <summary>
    /// Indicates if the button can be checked
    /// </summary>
    bool IsCheckable { get; }

    /// <summary>
    /// Indicates if the button is checked
    /// </summary>
    bool IsChecked { get; }


  }
}
