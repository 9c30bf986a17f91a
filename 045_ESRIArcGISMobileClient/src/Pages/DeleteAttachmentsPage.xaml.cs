/*
 * A page that lets the user tick attachments of a feature and delete the ticked ones. When the
 * control loads, each item in the Attachments property is wrapped in a checkable item, and
 * clicking an item's button toggles its check. The Delete command removes every checked attachment
 * from Attachments and through Feature.DeleteAttachmentItem. It then refreshes the attachment
 * attribute on the previous page and returns there. Cancel refreshes and returns without deleting.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    public partial class DeleteAttachmentsPage : MobileApplicationPage
    {

        /// <summary>
        /// The field name differs from the registered name "Attachments"; bindings use the
        /// registered name.
        /// </summary>
        public static readonly DependencyProperty Attachment =
          DependencyProperty.Register("Attachments", typeof(ObservableCollection<AttachmentItem>), typeof(DeleteAttachmentsPage), null);

        public ObservableCollection<AttachmentItem> Attachments
        {
            get { return (ObservableCollection<AttachmentItem>)GetValue(Attachment); }
            set { SetValue(Attachment, value); }
        }

        private ObservableCollection<CheckableItem<AttachmentItem>> _attachments = new ObservableCollection<CheckableItem<AttachmentItem>>();

        public ReadOnlyObservableCollection<CheckableItem<AttachmentItem>> AttachmentList
        {
            get { return new ReadOnlyObservableCollection<CheckableItem<AttachmentItem>>(_attachments); }
        }

        private UICommand _deleteAttachmentCommand;

        public Feature Feature { get; set; }

        public DeleteAttachmentsPage()
        {
            _deleteAttachmentCommand = new UICommand(Properties.Resources.Delete, param => DeleteAttachmentCommandExecute());

            InitializeComponent();

            Title = Properties.Resources.DeleteAttachments;
            Note = Properties.Resources.DeleteAttachmentsPageNote;
            BackCommands.Add(CancelCommand);

            ForwardCommands.Add(_deleteAttachmentCommand);
        }

        private void theControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Attachments must be set before the control loads, because the list is rebuilt from
            // it on each load.
            PopulateAttachmentsCollection();
        }

        private void PopulateAttachmentsCollection()
        {
            _attachments.Clear();
            foreach (var attachment in Attachments)
            {
                _attachments.Add(new CheckableItem<AttachmentItem>(attachment));
            }
        }

        private void AttachmentButtonClicked(object sender, RoutedEventArgs e)
        {
            var checkableItem = (CheckableItem<AttachmentItem>)((Button)sender).DataContext;
            checkableItem.IsChecked = !checkableItem.IsChecked;
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Marking the click handled stops it from bubbling to ancestor elements.
            e.Handled = true;
        }

        private void DeleteAttachmentCommandExecute()
        {
            // The loop walks a snapshot of the wrapper list taken before any removal.
            var copy = new ObservableCollection<CheckableItem<AttachmentItem>>(_attachments);
            foreach (var checkableItem in copy)
            {
                if (checkableItem.IsChecked)
                {
                    // Each checked item is removed from the bound collection and then deleted from
                    // the feature; unchecked items stay in both.
                    Attachments.Remove((AttachmentItem)checkableItem.Item);

                    Feature.DeleteAttachmentItem((AttachmentItem)checkableItem.Item);
                }
            }

            ((EditFeatureAttributesPage)PreviousPage).AttributeEditViewModel.AttachmentFeatureAttribute.Refresh();
            MobileApplication.Current.Transition(PreviousPage);

        }

        /// <summary>
        /// Cancel, like Delete, needs the previous page to be an EditFeatureAttributesPage, whose
        /// attachment attribute is refreshed before going back.
        /// </summary>
        protected override void OnCancelCommandExecute()
        {
            ((EditFeatureAttributesPage)PreviousPage).AttributeEditViewModel.AttachmentFeatureAttribute.Refresh();
            MobileApplication.Current.Transition(PreviousPage);

            base.OnCancelCommandExecute();
        }
    }
}
