// Written from its callers: the tablet client's page, a WPF control with its title, commands and menu.
using System;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A page the tablet client shows in its main window.
    /// </summary>
    public interface IPage
    {
        System.Windows.Controls.Control Control { get; }

        string Title { get; set; }

        string Note { get; set; }

        ObservableCollection<IUICommand> BackCommands { get; }

        ObservableCollection<IUICommand> ForwardCommands { get; }

        ObservableCollection<object> MenuItems { get; }

        IPage PreviousPage { get; set; }

        Uri HelpSource { get; }
    }
}
