// Written from its callers: the command the WPF pages put on their command bars.
using System;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// A command with a caption that the page command bars show.
  /// </summary>
  public class UICommand : RelayCommand, IUICommand
  {
    public UICommand(string text, Action<object> execute)
      : this(text, execute, null)
    {
    }

    public UICommand(string text, Action<object> execute, Predicate<object> canExecute)
      : base(execute, canExecute)
    {
      Text = text;
    }

    public string Text { get; set; }

    public string Description { get; set; }

    public ImageSource Image { get; set; }

    public bool IsCheckable { get; set; }

    public bool IsChecked { get; set; }
  }
}
