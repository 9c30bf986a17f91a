/*
 * Base WPF page for the mobile client: a UserControl implementing IPage with bindable title,
 * display name, note, image and menu header. It also holds back and forward command collections
 * and menu items that each page fills in. The Back, Cancel and OK navigation commands are created
 * lazily and send execution and can-execute queries to protected virtual hooks. The execute hooks
 * do nothing here, and the can-execute hooks all defer to CanExecuteCommand, which allows commands
 * only once the control is loaded. Subclasses change behavior by overriding the hooks. The help
 * URI is resolved once, in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client
{
    public class MobileApplicationPage : UserControl, IPage
    {
        public MobileApplicationPage()
        {
            // Resolved through MobileApplication.Current while the page is being constructed, so
            // the application must exist before any page is created. The value is not recomputed
            // later.
            HelpSource = MobileApplication.Current.GetContextHelpUri(this);
        }
        #region Properties

        /// <summary>
        /// Hands the page itself to IPage consumers as the control to host.
        /// </summary>
        public System.Windows.Controls.Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Registered without default metadata, so Title is null until set. DisplayName, Note and
        /// ImageSource are registered the same way.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(MobileApplicationPage));

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string), typeof(MobileApplicationPage));

        public string DisplayName
        {
            get
            {
                return (string)GetValue(DisplayNameProperty);
            }
            set
            {
                SetValue(DisplayNameProperty, value);
            }
        }

        public static readonly DependencyProperty NoteProperty = DependencyProperty.Register("Note", typeof(string), typeof(MobileApplicationPage));

        public string Note
        {
            get
            {
                return (string)GetValue(NoteProperty);
            }
            set
            {
                SetValue(NoteProperty, value);
            }
        }

        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(MobileApplicationPage));

        public ImageSource ImageSource
        {
            get
            {
                return (ImageSource)GetValue(ImageSourceProperty);
            }
            set
            {
                SetValue(ImageSourceProperty, value);
            }
        }

        /// <summary>
        /// Created once per page and exposed without a setter, so callers add and remove commands
        /// but cannot replace the collection. ObservableCollection lets bound views follow those
        /// changes.
        /// </summary>
        private ObservableCollection<IUICommand> _backCommands = new ObservableCollection<IUICommand>();

        public ObservableCollection<IUICommand> BackCommands
        {
            get
            {
                return _backCommands;
            }
        }

        private ObservableCollection<IUICommand> _forwardCommands = new ObservableCollection<IUICommand>();

        public ObservableCollection<IUICommand> ForwardCommands
        {
            get
            {
                return _forwardCommands;
            }
        }

        /// <summary>
        /// Typed as object so a page can add ready-built MenuItem controls, such as those from
        /// CreateCommandMenuItem, or other content.
        /// </summary>
        private ObservableCollection<object> _menuItems = new ObservableCollection<object>();

        public ObservableCollection<object> MenuItems
        {
            get
            {
                return _menuItems;
            }
        }

        /// <summary>
        /// Every instance starts with the localized page menu text until a page sets its own
        /// header.
        /// </summary>
        public static readonly DependencyProperty MenuHeaderTextProperty = DependencyProperty.Register(
            "MenuHeaderText", typeof(string), typeof(MobileApplicationPage), new UIPropertyMetadata(Properties.Resources.PageMenuText));

        public string MenuHeaderText
        {
            get
            {
                return (string)GetValue(MenuHeaderTextProperty);
            }
            set
            {
                SetValue(MenuHeaderTextProperty, value);
            }
        }

        /// <summary>
        /// Plain CLR property rather than a dependency property; nothing in this class reads it.
        /// </summary>
        public IPage PreviousPage { get; set; }

        /// <summary>
        /// Subclasses may reassign it after the base constructor has set the default.
        /// </summary>
        public Uri HelpSource { get; protected set; }

        #endregion

        #region Commands

        PageNavigationCommand _backCommand;
        public PageNavigationCommand BackCommand
        {
            get
            {
                // Built on first access and reused afterwards, so every binding to BackCommand
                // shares one instance. The lambdas ignore the command parameter. Cancel and OK
                // follow the same pattern.
                if (_backCommand == null)
                    _backCommand = new PageNavigationCommand(
                        PageNavigationCommandType.Back,
                        Properties.Resources.Back,
                        param => this.OnBackCommandExecute(), param => this.CanExecuteBackCommand());
                return _backCommand;
            }
        }

        /// <summary>
        /// Determines whether the command that moves back to previous location can execute.
        /// </summary>
        /// <returns>
        /// true if the command can move back; false otherwise.
        /// </returns>
        protected virtual bool CanExecuteBackCommand()
        {
            // By default Back is allowed exactly when the shared gate allows it.
            return CanExecuteCommand();
        }

        /// <summary>
        /// Invoked when the command that moves back to previous location is executed.
        /// </summary>
        protected virtual void OnBackCommandExecute()
        {
        }

        PageNavigationCommand _cancelCommand;
        public PageNavigationCommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new PageNavigationCommand(
                        PageNavigationCommandType.Cancel,
                        Properties.Resources.Cancel,
                        param => this.OnCancelCommandExecute(), param => this.CanExecuteCancelCommand());
                return _cancelCommand;
            }
        }

        /// <summary>
        /// Determines whether the command that cancels current command can execute.
        /// </summary>
        /// <returns>
        /// true if the cancel command can execute; false otherwise.
        /// </returns>
        protected virtual bool CanExecuteCancelCommand()
        {
            return CanExecuteCommand();
        }

        /// <summary>
        /// Invoked when the command that cancels the current command is executed.
        /// </summary>
        protected virtual void OnCancelCommandExecute()
        {
        }

        PageNavigationCommand _okCommand;
        public PageNavigationCommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                    _okCommand = new PageNavigationCommand(
                        PageNavigationCommandType.OK,
                        Properties.Resources.Ok,
                        param => this.OnOkCommandExecute(), param => this.CanExecuteOkCommand());
                return _okCommand;
            }
        }

        /// <summary>
        /// Determines whether the command that accepts current command can execute.
        /// </summary>
        /// <returns>
        /// true if the ok command can execute; false otherwise.
        /// </returns>
        protected virtual bool CanExecuteOkCommand()
        {
            return CanExecuteCommand();
        }

        /// <summary>
        /// Invoked when the command that accepts current command is executed.
        /// </summary>
        protected virtual void OnOkCommandExecute()
        {
        }

        /// <summary>
        /// Lets subclasses build menu items for their commands through Utility.
        /// </summary>
        protected System.Windows.Controls.MenuItem CreateCommandMenuItem(IUICommand command)
        {
            return Utility.CreateCommandMenuItem(command);
        }

        #endregion

        /// <summary>
        /// Shared gate for all three navigation commands: false until WPF reports the control as
        /// loaded, which keeps the commands disabled while the page is still being built.
        /// </summary>
        protected virtual bool CanExecuteCommand()
        {
            return this.IsLoaded;
        }
    }
}
