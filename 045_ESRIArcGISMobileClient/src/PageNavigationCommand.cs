// Written from its callers: the back / cancel / ok / forward commands of a WPF page.
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// A page command that also tells which navigation button shows it.
  /// </summary>
  public class PageNavigationCommand : UICommand, IPageNavigationCommand
  {
    public PageNavigationCommand(PageNavigationCommandType commandType, string text, Action<object> execute)
      : this(commandType, text, execute, null)
    {
    }

    public PageNavigationCommand(PageNavigationCommandType commandType, string text, Action<object> execute, Predicate<object> canExecute)
      : base(text, execute, canExecute)
    {
      CommandType = commandType;
    }

    public PageNavigationCommandType CommandType { get; private set; }
  }
}
