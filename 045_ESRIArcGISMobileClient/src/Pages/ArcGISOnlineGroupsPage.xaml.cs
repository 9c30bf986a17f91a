/*
 * Code-behind for a page that lists the signed-in user's groups and turns user actions into events
 * for the page's owner. The Body attached property renders an HTML string as a FlowDocument in a
 * scroll viewer. The Groups collection is what the page displays. The sign-out menu command raises
 * SignOut, and a click on a group's button raises GroupClicked for the group bound to that button.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client;
using HTMLConverter;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    public partial class ArcGisOnlineGroupsPage : MobileApplicationPage
    {
        /// <summary>
        /// Setting Body on any element other than a FlowDocumentScrollViewer fails, because the
        /// change callback casts the target to that type.
        /// </summary>
        public static readonly DependencyProperty BodyProperty = DependencyProperty.RegisterAttached(
               "Body",
               typeof(string),
               typeof(ArcGisOnlineGroupsPage),
               new PropertyMetadata(OnBodyChanged)
               );
        private static void OnBodyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            System.Windows.Controls.FlowDocumentScrollViewer control = (System.Windows.Controls.FlowDocumentScrollViewer)d;
            string xamlForFlowDocument = HtmlToXamlConverter.ConvertHtmlToXaml(e.NewValue as string, true);
            using (XmlTextReader xamlReader = new XmlTextReader(new StringReader(xamlForFlowDocument)))
            {
                // The "as" cast gives null when the parsed root is not a FlowDocument, and the
                // viewer is then left with no document.
                control.Document = System.Windows.Markup.XamlReader.Load(xamlReader) as System.Windows.Documents.FlowDocument;
            }
        }
        public static string GetBody(DependencyObject dependencyObject)
        {
            return (string)dependencyObject.GetValue(BodyProperty);
        }
        public static void SetBody(DependencyObject dependencyObject, string body)
        {
            dependencyObject.SetValue(BodyProperty, body);
        }


        #region Fields
        private UICommand _signOutCommand;
        private ObservableCollection<Group> _groups = new ObservableCollection<Group>();
        #endregion

        #region Properties

        public event EventHandler SignOut;

        internal event EventHandler<GroupClickedEventArgs> GroupClicked; 

        #endregion

        #region Constructor

        public ArcGisOnlineGroupsPage()
        {
            InitializeComponent();
            // The command ignores its parameter. Its only effect is to raise SignOut.
            _signOutCommand = new UICommand(Properties.Resources.SignOut, param => SignOutCommandExecute());
            Title = Properties.Resources.ArcGisOnlineGroupsPageTitle;
            Note = Properties.Resources.ArcGisOnlineGroupsPageNote;
            ImageSource = MobileApplication.LoadLocalImageResource("ArcGISOnlineGroup72.png");
            // The sign-out command is reachable only through the page's menu.
            MenuItems.Add(Utility.CreateCommandMenuItem(_signOutCommand));
        }

        #endregion

        #region Command Implementaion

        #region Signout Command
        private void SignOutCommandExecute()
        {
            // Copying the delegate first means a handler removed after the null check cannot cause
            // a null call.
            EventHandler onSignOut = SignOut;
            if (onSignOut != null)
            {
                onSignOut(this, EventArgs.Empty);
            }
        }
        #endregion Signout Command

        #endregion

        #region Property Implementation

        /// <summary>
        /// There is no setter, so this single instance is filled or cleared in place, and bound
        /// views see the changes through collection notifications.
        /// </summary>
        public ObservableCollection<Group> Groups
        {
            get { return _groups; }
        }

        #endregion


        #region UI Methods

        private void GroupButtonClicked(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The group comes from the button's DataContext. A button bound to anything other than
            // a Group raises no event.
            Group group = button.DataContext as Group;
            if (group != null)
            {
                OnGroupClicked(group);
            }
        }

        void OnGroupClicked(Group group)
        {
            EventHandler<GroupClickedEventArgs> onGroupClicked = GroupClicked;
            if (onGroupClicked != null)
            {
                onGroupClicked(this, new GroupClickedEventArgs(group));
            }
        }
        void MyButton_Click(object sender, RoutedEventArgs e)
        {
            // Marking the click handled stops the routed Click event from bubbling to handlers on
            // enclosing elements.
            e.Handled = true;
        }

        #endregion

    }
  
    /// <summary>
    /// Carries the clicked group to GroupClicked subscribers. It has the default internal access,
    /// like the event that uses it.
    /// </summary>
    class GroupClickedEventArgs : EventArgs
    {
        public GroupClickedEventArgs(Group group)
        {
            Group = group;
        }
        public Group Group { get; set; }
    }
}
