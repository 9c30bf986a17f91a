/*
 * Code-behind for a project properties user control that edits the thumbnail of the bound
 * PackageItemInfo. The thumbnail can be loaded from an image file chosen in a file dialog, taken
 * as a snapshot of the shared map control, or cleared. Each of these writes ThumbnailImageSource
 * on ProjectPropertiesInfo and then raises PropertyChanged so listeners can react.
 * ProjectPropertiesInfo, InitialExtent and IsNew are dependency properties that the hosting view
 * can bind, while CanUseMapSnapShot is computed from the application's map control. On load and on
 * render, the title text box has its binding pushed to the source and receives keyboard focus.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using Microsoft.Win32;
using System.Windows.Interop;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for ProjectProperties.xaml
    /// </summary>
    public partial class ProjectProperties : UserControl, INotifyPropertyChanged
    {

        public ProjectProperties()
        {
            InitializeComponent();

        }

        private void browseButton_Click(object sender, RoutedEventArgs e)
        {
          

            // The dialog lets the user pick only files that exist on an existing path, and the
            // filter limits the list to bitmap, JPEG and PNG extensions.
            OpenFileDialog oOpenFileDialog = new OpenFileDialog();
            oOpenFileDialog.Title = Properties.Resources.OpenCaption;
            oOpenFileDialog.CheckFileExists = true;
            oOpenFileDialog.CheckPathExists = true;
            oOpenFileDialog.Filter = "Image files (*.bmp, *.jpg, *.jpeg, *.jpe, *.jfif, *.png)|*.bmp;*.jpg;*.jpeg;*.jpe;*.jfif;*.png";
            oOpenFileDialog.CheckPathExists = true;
            

            // ShowDialog returns a nullable bool, and only an explicit true goes on to load the
            // image; cancelling or closing the dialog leaves the thumbnail unchanged.
            bool? result = oOpenFileDialog.ShowDialog();
            if (result.HasValue && result.Value)
            {
                SetThumbnailImageSource(oOpenFileDialog.FileName);
                       
            }

        }

        /// <summary>
        /// Loads the image at path into ProjectPropertiesInfo.ThumbnailImageSource. A missing file
        /// or any exception while building the bitmap is shown in a modal message box owned by the
        /// hosting window, and the thumbnail is left as it was.
        /// </summary>
        private void SetThumbnailImageSource(string path)
        {
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(Window.GetWindow(this), Properties.Resources.ProjectProperties_FileNotFound, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            try
            {
                // BeginInit and EndInit bracket the UriSource assignment so the bitmap is set up
                // from the file path in one step, and errors raised while building it fall into
                // the catch below.
                BitmapImage bitmapImg = new BitmapImage();
                bitmapImg.BeginInit();
                bitmapImg.UriSource = new Uri(path);
                bitmapImg.EndInit();
                (ProjectPropertiesInfo).ThumbnailImageSource = bitmapImg;
                // The notification names the whole info object rather than its thumbnail property.
                RaisePropertyChanged("ProjectPropertiesInfo");
            }
            catch (Exception ex)
            {
                MessageBox.Show(Window.GetWindow(this), ex.Message, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Registered under the name ProjectPropertiesInfo to match the CLR wrapper below. No
        /// metadata is given, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty ProjectPropertiesProperty = DependencyProperty.Register("ProjectPropertiesInfo", typeof(PackageItemInfo), typeof(ProjectProperties));
        public static readonly DependencyProperty InitialExtentProperty = DependencyProperty.Register("InitialExtent", typeof(Envelope), typeof(ProjectProperties), new UIPropertyMetadata(null));
        public static readonly DependencyProperty IsNewProperty = DependencyProperty.Register("IsNew", typeof(bool), typeof(ProjectProperties), new UIPropertyMetadata(false));

        public PackageItemInfo ProjectPropertiesInfo
        {
            get
            {
                return (PackageItemInfo)GetValue(ProjectPropertiesProperty);
            }
            set
            {
                SetValue(ProjectPropertiesProperty, value);
            }
        }

        public Envelope InitialExtent
        {
            get { return (Envelope)GetValue(InitialExtentProperty); }
            set { SetValue(InitialExtentProperty, value); }
        }

        public bool IsNew
        {
            get { return (bool)GetValue(IsNewProperty); }
            set { SetValue(IsNewProperty, value); }
        }


        /// <summary>
        /// True only when the shared map control exists and its map reports IsValid. The value is
        /// recomputed on each read, and this property raises no change notification of its own.
        /// </summary>
        public bool CanUseMapSnapShot
        {
            get
            {
                var mc = ApplicationExtensions.Instance.MapControl;
                if (mc != null && mc.Map.IsValid)
                {
                    return true;
                }
                return false;
            }
        }

        private void thumnbailPathTextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void snapshotButton_Click(object sender, RoutedEventArgs e)
        {
            var mapControl = ApplicationExtensions.Instance.MapControl;
            // The snapshot is requested at the map control's current laid-out size, so a control
            // arranged at 800 by 600 asks for an 800 by 600 image.
            this.ProjectPropertiesInfo.ThumbnailImageSource = mapControl.GetCurrentMapImage(new System.Windows.Size(mapControl.ActualWidth, mapControl.ActualHeight));
            // Listeners are notified under the name IsDirty rather than ProjectPropertiesInfo.
            RaisePropertyChanged("IsDirty");
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // This runs on every render pass, so the title box takes keyboard focus each time the
            // control is redrawn, not only the first time.
            Keyboard.Focus(this.titleTextBox);
            base.OnRender(drawingContext);
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // When no info object is bound, nothing is changed and no notification is raised.
            if (this.ProjectPropertiesInfo != null)
            {
                (ProjectPropertiesInfo).ThumbnailImageSource = null;
                RaisePropertyChanged("IsDirty");
            }
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Pushes the title box's current text into its binding source once the control loads,
            // so the source holds the displayed title even if the user never edits it.
            titleTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }


    }
}
