// Written from its callers: the page showing and replacing a picture attribute.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using Microsoft.Win32;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Shows the picture of <see cref="PictureFeatureAttribute"/>; the user may load another
    /// picture from a file or clear it. OK writes the picture shown into the attribute, Cancel
    /// leaves it; both go back.
    /// </summary>
    public class EditPictureAttributePage : MobileApplicationPage
    {
        /// <summary>
        /// Uniform scales the picture to fit while keeping its aspect ratio.
        /// </summary>
        private readonly Image _image = new Image() { Stretch = Stretch.Uniform };
        /// <summary>
        /// Holds the picture shown but not yet saved; it is written to the attribute only on OK.
        /// </summary>
        private ImageSource _imageSource;
        private PictureFeatureAttribute _pictureFeatureAttribute;

        public EditPictureAttributePage()
        {
            ImageSource = CollectFeaturesTask.LargeImageSource;
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);

            Button loadButton = new Button() { Content = Properties.Resources.Browse };
            loadButton.Click += LoadButton_Click;
            Button clearButton = new Button() { Content = Properties.Resources.ClearValue };
            // Clearing only changes the pending picture, so OK then stores null and Cancel keeps
            // the old picture.
            clearButton.Click += (sender, e) => ShowPicture(null);
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal };
            buttons.Children.Add(loadButton);
            buttons.Children.Add(clearButton);

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(_image);
            Content = panel;
        }

        public PictureFeatureAttribute PictureFeatureAttribute
        {
            get { return _pictureFeatureAttribute; }
            set
            {
                _pictureFeatureAttribute = value;
                // Assigning an attribute resets the pending picture to the attribute's current
                // one, dropping any unsaved choice.
                ShowPicture(value == null ? null : value.ImageSource);
            }
        }

        protected override void OnOkCommandExecute()
        {
            // The comparison is by reference, so OK without a load or clear never writes the
            // property.
            if (_pictureFeatureAttribute != null && _pictureFeatureAttribute.ImageSource != _imageSource)
                _pictureFeatureAttribute.ImageSource = _imageSource;
            // The page goes back even when no attribute is set.
            GoBack();
        }

        protected override void OnCancelCommandExecute()
        {
            // The pending picture is simply dropped; the attribute is not touched.
            GoBack();
        }

        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // ShowDialog returns a nullable bool, so both false and null end here without changing
            // the picture.
            if (dialog.ShowDialog() != true)
                return;
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            // OnLoad reads the whole file during EndInit, so the shown image does not depend on
            // the file afterwards.
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.UriSource = new Uri(dialog.FileName);
            bitmap.EndInit();
            ShowPicture(bitmap);
        }

        private void ShowPicture(ImageSource imageSource)
        {
            _imageSource = imageSource;
            _image.Source = imageSource;
        }

        private void GoBack()
        {
            // With no previous page, OK and Cancel leave the page where it is.
            if (PreviousPage != null)
                MobileApplication.Current.Transition(PreviousPage);
        }
    }
}
