// Written for the tablet client's start: the window that shows the application's current page.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The main window; it follows <see cref="MobileApplication.CurrentPage"/>: the page's title
    /// and menu at the top, the page in the middle, and a button for each of the page's back
    /// commands (left) and forward commands (right) at the bottom. A tasks menu at the top lists
    /// the tasks of the open project; choosing one runs it.
    /// </summary>
    public class MainWindow : Window
    {
        private readonly MobileApplication _application;
        private readonly TextBlock _title = new TextBlock() { FontWeight = FontWeights.Bold, Margin = new Thickness(4) };
        private readonly MenuItem _menu = new MenuItem() { Header = Properties.Resources.Menu };
        private readonly MenuItem _tasksMenu = new MenuItem() { Header = Properties.Resources.Tasks };
        /// <summary>
        /// Both bars come from CreateCommandBar; their ItemsSource is swapped per page in
        /// Application_PropertyChanged.
        /// </summary>
        private readonly ItemsControl _backCommands = CreateCommandBar();
        private readonly ItemsControl _forwardCommands = CreateCommandBar();
        private readonly ContentControl _pageHost = new ContentControl();

        public MainWindow(MobileApplication application)
        {
            _application = application;
            Title = "Mobile";
            WindowState = WindowState.Maximized;

            Menu menuBar = new Menu();
            menuBar.Items.Add(_tasksMenu);
            menuBar.Items.Add(_menu);
            DockPanel top = new DockPanel();
            // Docked right and added first, so the title, added last, fills the rest of the top
            // row.
            DockPanel.SetDock(menuBar, Dock.Right);
            top.Children.Add(menuBar);
            top.Children.Add(_title);

            DockPanel bottom = new DockPanel();
            DockPanel.SetDock(_backCommands, Dock.Left);
            DockPanel.SetDock(_forwardCommands, Dock.Right);
            bottom.Children.Add(_backCommands);
            bottom.Children.Add(_forwardCommands);
            // The empty Border is the last child and fills the middle, keeping the back bar at the
            // left edge and the forward bar at the right.
            bottom.Children.Add(new Border());

            DockPanel root = new DockPanel();
            DockPanel.SetDock(top, Dock.Top);
            DockPanel.SetDock(bottom, Dock.Bottom);
            root.Children.Add(top);
            root.Children.Add(bottom);
            // Added last, the page host takes all space left between the top and bottom rows.
            root.Children.Add(_pageHost);
            Content = root;

            // This handler is the only thing that updates the window, on Project and CurrentPage
            // changes; until one is raised the page area and tasks menu stay empty.
            _application.PropertyChanged += new PropertyChangedEventHandler(Application_PropertyChanged);
        }

        private void Application_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Project change rebuilds the tasks menu, then the handler returns unless the
            // property is CurrentPage.
            if (e.PropertyName == "Project")
                ShowTasks();
            if (e.PropertyName != "CurrentPage")
                return;
            IPage page = _application.CurrentPage;
            _pageHost.Content = page == null ? null : page.Control;
            // The title is bound rather than copied so later Title changes on the page show; on
            // null the binding is cleared so the old page's title does not remain.
            if (page == null)
                BindingOperations.ClearBinding(_title, TextBlock.TextProperty);
            else
                _title.SetBinding(TextBlock.TextProperty, new Binding("Title") { Source = page });
            // With no page the menu and both command bars are emptied.
            _menu.ItemsSource = page == null ? null : page.MenuItems;
            _backCommands.ItemsSource = page == null ? null : page.BackCommands;
            _forwardCommands.ItemsSource = page == null ? null : page.ForwardCommands;
        }

        private void ShowTasks()
        {
            // Cleared first so the previous project's tasks go; with no project the menu stays
            // empty.
            _tasksMenu.Items.Clear();
            if (_application.Project == null)
                return;
            foreach (Task task in _application.Project.Tasks)
            {
                // Each click handler captures its own copy, so it runs the task of its own menu
                // item.
                Task taskToRun = task;
                // Enabled is read once when the menu is built; it is read again only when the
                // project changes.
                MenuItem item = new MenuItem() { Header = task.Name, IsEnabled = task.Enabled };
                item.Click += (sender, e) => taskToRun.Execute();
                _tasksMenu.Items.Add(item);
            }
        }

        // A horizontal row of buttons, one per command, showing the command's text.
        private static ItemsControl CreateCommandBar()
        {
            FrameworkElementFactory button = new FrameworkElementFactory(typeof(Button));
            // A binding with no path uses the item itself, so each entry of BackCommands or
            // ForwardCommands is used as the button's command, and its Text is the label.
            button.SetBinding(Button.CommandProperty, new Binding());
            button.SetBinding(ContentControl.ContentProperty, new Binding("Text"));
            // 80.0 is written as a double because MinWidth is a double property and
            // FrameworkElementFactory rejects a value of another type.
            button.SetValue(FrameworkElement.MinWidthProperty, 80.0);
            button.SetValue(FrameworkElement.MarginProperty, new Thickness(4));
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            // The horizontal StackPanel as items panel lays the buttons out in a row.
            return new ItemsControl()
            {
                ItemTemplate = new DataTemplate() { VisualTree = button },
                ItemsPanel = new ItemsPanelTemplate(panel)
            };
        }
    }
}
