/*
 * A page that lists content items from the online service and hands the user's choices to its
 * owner through events instead of acting on them itself. Items is a live collection that the owner
 * fills. Clicking an item's button raises ItemClicked with that item, and the menu's sign-out
 * command raises SignOut. The Body attached property turns an HTML string into a FlowDocument
 * shown by a FlowDocumentScrollViewer.
 */
#region using

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client.Properties;

using System.Windows.Markup;
using HTMLConverter;

#endregion

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Interaction logic for ArcGisOnlineProjectsPage.xaml
    /// </summary>
    public partial class ArcGisOnlineProjectsPage : MobileApplicationPage
    {

        /// <summary>
        /// Registered as attached so XAML can set Body on a viewer element; every change of the
        /// value runs OnBodyChanged.
        /// </summary>
        public static readonly DependencyProperty BodyProperty = DependencyProperty.RegisterAttached("Body", typeof(string), typeof(ArcGisOnlineProjectsPage), new PropertyMetadata(OnBodyChanged));

        private ObservableCollection<ContentItem> _items = new ObservableCollection<ContentItem>();

        private UICommand _signOutCommand;

        public ArcGisOnlineProjectsPage()
        {
            InitializeComponent();

            _signOutCommand = new UICommand(Properties.Resources.SignOut, param => SignOutCommandExecute());

            Title = Properties.Resources.ArcGisOnlineProjectsPageTitle;
            Note = Properties.Resources.ArcGisOnlineProjectsPageNote;
            ImageSource = MobileApplication.LoadLocalImageResource("DownloadProjectArcGISOnline72.png");

            MenuItems.Add(Utility.CreateCommandMenuItem(_signOutCommand));
        }

        public event EventHandler SignOut;

        internal event EventHandler<ContentItemClickedEventArgs> ItemClicked;

        #region Attached Properties

        public static string GetBody(DependencyObject dependencyObject)
        {
            return (string)dependencyObject.GetValue(BodyProperty);
        }

        public static void SetBody(DependencyObject dependencyObject, string body)
        {
            dependencyObject.SetValue(BodyProperty, body);
        }

        private static void OnBodyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Because of this cast, Body may only be attached to a FlowDocumentScrollViewer; on
            // any other element it throws.
            FlowDocumentScrollViewer viewer = (FlowDocumentScrollViewer)d;

            // The HTML is first converted to XAML text, then parsed by XamlReader into a
            // FlowDocument that replaces the viewer's whole document.
            string xaml = HtmlToXamlConverter.ConvertHtmlToXaml((string)e.NewValue, true);
            using (XmlTextReader reader = new XmlTextReader(new StringReader(xaml)))
            {
                viewer.Document = (FlowDocument)XamlReader.Load(reader);
            }           
           
        }
        #endregion

        public ObservableCollection<ContentItem> Items
        {
            get { return _items; }
        }

        private void SignOutCommandExecute()
        {
            EventHandler sign = SignOut;
            if (sign != null)
                sign(this, EventArgs.Empty);
        }

        private void ItemButtonClicked(object sender, RoutedEventArgs e)
        {
            // Clicks whose original source is a RepeatButton are ignored, so they never count as
            // choosing an item.
            if (e.OriginalSource.GetType() == typeof(RepeatButton))
            {
                return;
            }

            Button button = sender as Button;
            if (button == null)
            {
                return;
            }

            // The item comes from the button's data context; a button bound to anything other than
            // a ContentItem raises nothing.
            ContentItem item = button.DataContext as ContentItem;
            if (item != null)
            {
                OnItemClicked(item);
            }
        }

        private void OnItemClicked(ContentItem item)
        {
            EventHandler<ContentItemClickedEventArgs> itemClicked = ItemClicked;

            if (itemClicked != null)
                itemClicked(this, new ContentItemClickedEventArgs(item));
        }


        private void MyButton_Click(object sender, RoutedEventArgs e)
        {
            // Marking the click handled stops it from bubbling to ancestor elements, which would
            // otherwise also receive it.
            e.Handled = true;
        }

    }

    internal class ContentItemClickedEventArgs : EventArgs
    {
        public ContentItemClickedEventArgs(ContentItem item)
        {
            Item = item;
        }

        public ContentItem Item { get; set; }
    }   
}
