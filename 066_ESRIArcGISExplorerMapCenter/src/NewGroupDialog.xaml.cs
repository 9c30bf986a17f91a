/*
 * Collects a title, summary, contact, tags and an image, then asks
 * MapCenterEnvironment.OnlineSearch to create a new group. FileName and ImageStream are filled
 * only by Browse_Button_Click, which copies the chosen file into memory and previews it, so OK
 * cannot go through until an image has been picked. The completion delegate passed with the
 * request stores the result in the public GroupItem, builds its thumbnail and closes the dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using ESRI.ArcGISExplorer.MapCenter.Properties;

using System.IO;
using System.Drawing;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Microsoft.Win32;
using ESRI.ArcGISExplorer.Application;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// This new group dialog as invoked by the OnlineSearch control.
    /// </summary>
    public partial class NewGroupDialog : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        public NewGroupDialog()
        {
            InitializeComponent();
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.Loaded += new RoutedEventHandler(NewGroupDialog_Loaded);
        }

        /// <summary>
        /// Stays null until a request completes without error and with a non-empty Id; only the
        /// completion delegate in OnOkClick sets it.
        /// </summary>
        public OnlineSearchGroupItem GroupItem
        {
            get;  set;
        }
        private string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// In-memory copy of the chosen image. It is kept after the file is closed so the same
        /// bytes can be sent with the request and later turned into the group thumbnail.
        /// </summary>
        private System.IO.Stream ImageStream
        {
            get;
            set;
        }
        void NewGroupDialog_Loaded(object sender, RoutedEventArgs e)
        {
            Bitmap bmp = Properties.Resources.Group32;
            Utilities.HideMinimizeAndMaximizeButtons(this);
            MemoryStream mms = new MemoryStream();            
            bmp.Save(mms, ImageFormat.Png);
            mms.Seek(0, SeekOrigin.Begin);
            Icon = BitmapFrame.Create(mms);
        }
        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        } 
        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            // Validate input.
            if (string.IsNullOrEmpty(GroupTitle.Text))
            {
                MessageBox.Show(Properties.Resources.NewGroupTitle, Properties.Resources.NewGroup, MessageBoxButton.OK, MessageBoxImage.Error);
                FocusManager.SetFocusedElement(this, GroupTitle);
                return;
            }
            if (string.IsNullOrEmpty(Summary.Text))
            {
                MessageBox.Show(Properties.Resources.NewGroupSummary, Properties.Resources.NewGroup, MessageBoxButton.OK, MessageBoxImage.Error);
                FocusManager.SetFocusedElement(this, Summary);
                return;
            }
            if (string.IsNullOrEmpty(Tags.Text))
            {
                MessageBox.Show(Properties.Resources.NewGroupTags, Properties.Resources.NewGroup, MessageBoxButton.OK, MessageBoxImage.Error);
                FocusManager.SetFocusedElement(this, Tags);
                return;
            }
            if (string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show(Properties.Resources.NewGroupFileName, Properties.Resources.NewGroup, MessageBoxButton.OK, MessageBoxImage.Error);
                FocusManager.SetFocusedElement(this, BrowseButton);
                return;
            }
            
            this.Cursor = Cursors.Wait;            
            // Contact is the only field that is not checked and may be empty. The result arrives
            // through the delegate, which sets DialogResult and closes the window only when there
            // is no error and the returned Id is non-empty.
            MapCenterEnvironment.OnlineSearch.NewGroup(GroupTitle.Text, Summary.Text, Contact.Text, Tags.Text, FileName, ImageStream,
                delegate(object sender1, NewGroupEventArgs args) //completedhandler
                {
                    // The error test comes first, so with || the result's Id is not read when an
                    // error is reported.
                    if ((null != args.Error) || (string.IsNullOrEmpty(args.result.Id)))
                    {
                        return; // returning silently for now.
                    }
                    GroupItem = args.result;
                    // The copy in Browse_Button_Click leaves ImageStream positioned at its end, so
                    // it is rewound before the thumbnail is decoded.
                    ImageStream.Seek(0, SeekOrigin.Begin);
                    GroupItem.TheThumbnail = Utilities.createBitmap(ImageStream);
                    DialogResult = true;                    
                    this.Close();
                }
                );
        }
        private void Browse_Button_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            dlg.Multiselect = false;
            dlg.Title = Properties.Resources.ChooseImage;
            dlg.Filter = Properties.Resources.ImageSupportedTypes;

            bool? result = dlg.ShowDialog();
            // For a bool? result, false == result is true only for false, so the HasValue test
            // catches null. Any outcome other than true returns and keeps the current image.
            if ((false == result) || (false == result.HasValue))
            {
                return;
            }
            try
            {
                using (System.IO.Stream stream = dlg.OpenFile())
                {
                    if (null != stream)
                    {
                        System.IO.Stream sourceStream = stream;
                        System.IO.Stream copyStream = new MemoryStream();
                        byte[] buffer = new byte[2048];
                        // Copies the file in 2048-byte chunks until Read returns 0; for a
                        // 5000-byte file the reads return 2048, 2048, 904 and then 0.
                        int bytesRead = sourceStream.Read(buffer, 0, buffer.Length);
                        while (bytesRead > 0)
                        {
                            copyStream.Write(buffer, 0, bytesRead);
                            bytesRead = sourceStream.Read(buffer, 0, buffer.Length);
                        }
                        ImageStream = copyStream;
                        // The copy loop read the file stream to its end, so it is rewound for the
                        // preview decode.
                        sourceStream.Seek(0, SeekOrigin.Begin);
                        BitmapImage stretchimage= Utilities.createBitmap(stream);                        
                        PreviewImage.Stretch = Stretch.Uniform;
                        PreviewImage.Source = stretchimage;                        
                        // Only the file name is kept, not the full path. Because it is set last,
                        // an exception earlier in this block leaves FileName as it was.
                        FileName = System.IO.Path.GetFileName(dlg.FileName);
                    }
                }
            }
            catch (Exception except)
            {
                // Any exception from opening, copying or decoding the file is shown in a message
                // box, and the dialog stays open.
                System.Windows.MessageBox.Show(except.Message);
            }
        }
    }
}
