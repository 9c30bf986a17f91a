using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Interaction logic for MessageBox.xaml
    /// </summary>
    public partial class MessageBox : Window
    {
        /// <summary>
        /// Holds the button the user picked; it stays at its default value when the window is
        /// closed without a button, for example by Alt+F4.
        /// </summary>
        private MessageBoxResult _results;

        // **** NOTE **** - This constructor MUST stay private! Use the static
        // methods "ShowDialog" to display the window, or add extended methods.
        private MessageBox(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            // The XAML designer constructs the window too; returning before InitializeComponent
            // keeps the designer from touching Application.Current and the named parts.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }

            // InitializeComponent must run before SetProperties, because ConfigureButtons and
            // SetIconVisibility use the named panels and viewboxes it creates.
            this.InitializeComponent();
            this.SetProperties(owner, caption, messageBoxText, button, image);
        }

        /// <summary>
        /// Displays the message box - fully qualified.
        /// </summary>
        /// <param name="owner">The window owner window.</param>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="button">Specifies the button(s) to display.</param>
        /// <param name="image">Specifies the image type to display.</param>
        /// <returns><see cref="MessageBoxResult"/></returns>
        public static MessageBoxResult ShowDialog(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            // In the designer no dialog is shown and Cancel is returned, so callers that branch on
            // the result take the negative path.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return MessageBoxResult.Cancel;
            }

            // A Window may only be created and shown on the UI thread, so calls from other threads
            // are marshalled to the application dispatcher and block until the dialog closes.
            if (Application.Current.Dispatcher.CheckAccess() == false)
            {
                // Cancel is the fallback if the marshalled call never assigns the result.
                MessageBoxResult result = MessageBoxResult.Cancel;
                Application.Current.Dispatcher.Invoke(new System.Threading.ThreadStart(() => result = MessageBox.ShowDialog(owner, messageBoxText, caption, button, image)));
                return result;
            }

            // The main window is used as the owner only once it is loaded; assigning an Owner that
            // has not been shown throws, and a null owner leaves CenterOwner with nothing to
            // center on.
            if (owner == null && Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                //If the main window has been loaded and the calling code does not provider a Parent window
                //set the main window as the owner
                owner = Application.Current.MainWindow;
            }
            
            MessageBox w = new MessageBox(owner, messageBoxText, caption, button, image);

            // Topmost keeps the borderless dialog above other windows, since it has no taskbar
            // entry to bring it back with.
            w.Topmost = true;
            // ShowDialog blocks until a button handler closes the window, so _results is final
            // when it is read on the next line.
            w.ShowDialog();
            return w._results;
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <returns></returns>
        public static MessageBoxResult ShowDialog(string messageBoxText)
        {
            // The shorter overloads all fall back to an OK button and the Asterisk icon, which
            // SetIconVisibility shows as the information glyph.
            return ShowDialog(null, messageBoxText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="owner">The window owner window.</param>
        /// <param name="messageBoxText">The message box text.</param>
        /// <returns></returns>
        public static MessageBoxResult ShowDialog(Window owner, string messageBoxText)
        {
            return ShowDialog(owner, messageBoxText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <returns></returns>
        public static MessageBoxResult ShowDialog(string messageBoxText, string caption)
        {
            return ShowDialog(null, messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="owner">The window owner window.</param>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <returns></returns>
        public static MessageBoxResult ShowDialog(Window owner, string messageBoxText, string caption)
        {
            return ShowDialog(owner, messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="button">Specifies the button(s) to display.</param>
        /// <returns></returns>
        public static MessageBoxResult ShowDialog(string messageBoxText, string caption, MessageBoxButton button)
        {
            return ShowDialog(null, messageBoxText, caption, button, MessageBoxImage.Asterisk);
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="owner">The window owner window.</param>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="button">Specifies the button(s) to display.</param>
        /// <returns></returns>
        public static MessageBoxResult ShowDialog(Window owner, string messageBoxText, string caption, MessageBoxButton button)
        {
            return ShowDialog(owner, messageBoxText, caption, button, MessageBoxImage.Asterisk);
        }
        /// <summary>
        /// Displays the message box.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="button">Specifies the button(s) to display.</param>
        /// <param name="image">Specifies the image type to display.</param>
        /// <returns><see cref="MessageBoxResult"/></returns>
        public static MessageBoxResult ShowDialog(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            return ShowDialog(null, messageBoxText, caption, button, image);
        }

        #region Caption property
        /// <summary>
        /// Identifies the caption dependency property.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(string), typeof(MessageBox));
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption
        {
            get
            {
                return (string)GetValue(CaptionProperty);
            }
            set
            {
                SetValue(CaptionProperty, value);
            }
        }
        #endregion

        #region MessageBoxText property
        /// <summary>
        /// Identifies the message box text dependency property.
        /// </summary>
        public static readonly DependencyProperty MessageBoxTextProperty =
            DependencyProperty.Register("MessageBoxText", typeof(string), typeof(MessageBox));
        /// <summary>
        /// Gets or sets the message box text.
        /// </summary>
        /// <value>The message box text.</value>
        public string MessageBoxText
        {
            get
            {
                return (string)GetValue(MessageBoxTextProperty);
            }
            set
            {
                SetValue(MessageBoxTextProperty, value);
            }
        }
        #endregion

        /// <summary>
        /// Handles the Ok button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            this._results = MessageBoxResult.OK;
            this.CloseWindow();
        }
        /// <summary>
        /// Handles the Cancel button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this._results = MessageBoxResult.Cancel;
            this.CloseWindow();
        }
        /// <summary>
        /// Handles the Yes button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Yes_Click(object sender, RoutedEventArgs e)
        {
            this._results = MessageBoxResult.Yes;
            this.CloseWindow();
        }
        /// <summary>
        /// Handles the No button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void No_Click(object sender, RoutedEventArgs e)
        {
            this._results = MessageBoxResult.No;
            this.CloseWindow();
        }

        ///<summary>
        ///Sets various properties on the window.
        ///</summary>
        ///<param name="caption">The caption.</param>
        ///<param name="messageBoxText">The message box text.</param>
        ///<param name="button">Specifies the button(s) to display.</param>
        ///<param name="icon">Specifies the image type to display.</param>
        private void SetProperties(Window owner, string caption, string messageBoxText, MessageBoxButton button, MessageBoxImage icon)
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }

            this.Caption = caption;
            this.MessageBoxText = messageBoxText;

            // This repeats the owner fallback from ShowDialog, so the owner rule also holds if the
            // constructor is reached another way.
            if (owner == null && Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                //If the main window has been loaded and the calling code does not provider a Parent window
                //set the main window as the owner
                owner = Application.Current.MainWindow;
            }
            
            this.Owner = owner;
            this.ConfigureButtons(button);
            this.SetIconVisibility(icon);
        }
        
        /// <summary>
        /// Configures the buttons view on the window.
        /// </summary>
        /// <param name="button">Specifies the button(s) to display.</param>
        private void ConfigureButtons(MessageBoxButton button)
        {
            // Exactly one button panel is made visible; any other value leaves all four collapsed
            // and the dialog has no buttons, so it can only be closed without one.
            switch (button)
            {
                case MessageBoxButton.OK:
                    this._okOnly.Visibility = Visibility.Visible;
                    this._okCancel.Visibility = Visibility.Collapsed;
                    this._yesNoOnly.Visibility = Visibility.Collapsed;
                    this._yesNoOnlyCancel.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    this._okOnly.Visibility = Visibility.Collapsed;
                    this._okCancel.Visibility = Visibility.Visible;
                    this._yesNoOnly.Visibility = Visibility.Collapsed;
                    this._yesNoOnlyCancel.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    this._okOnly.Visibility = Visibility.Collapsed;
                    this._okCancel.Visibility = Visibility.Collapsed;
                    this._yesNoOnly.Visibility = Visibility.Visible;
                    this._yesNoOnlyCancel.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNoCancel:
                    this._okOnly.Visibility = Visibility.Collapsed;
                    this._okCancel.Visibility = Visibility.Collapsed;
                    this._yesNoOnly.Visibility = Visibility.Collapsed;
                    this._yesNoOnlyCancel.Visibility = Visibility.Visible;
                    break;
            }
        }
        /// <summary>
        /// Sets visibility of images on the window.
        /// </summary>
        /// <param name="icon">Specifies the image type to display.</param>
        private void SetIconVisibility(MessageBoxImage icon)
        {
            // Several MessageBoxImage names share a value (Error, Hand and Stop; Warning and
            // Exclamation; Information and Asterisk), so each branch accepts every alias. None and
            // unknown values leave every icon collapsed.
            if (icon == MessageBoxImage.Error || icon == MessageBoxImage.Hand || icon == MessageBoxImage.Stop)
            {
                this._errorViewbox.Visibility = Visibility.Visible;
            }
            else if (icon == MessageBoxImage.Question)
            {
                this._questionViewbox.Visibility = Visibility.Visible;
            }
            else if (icon == MessageBoxImage.Warning || icon == MessageBoxImage.Exclamation)
            {
                this._warningViewbox.Visibility = Visibility.Visible;
            }
            else if (icon == MessageBoxImage.Information || icon == MessageBoxImage.Asterisk)
            {
                this._infoViewbox.Visibility = Visibility.Visible;
            }
        }

        // Closes the message box
        private void CloseWindow()
        {
            this.Close();
        }

        /// <summary>
        /// WindowStyle is None, so the window has no title bar; pressing the left button anywhere
        /// on it starts a drag instead.
        /// </summary>
        private void This_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
