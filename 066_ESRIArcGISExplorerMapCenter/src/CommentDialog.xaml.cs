/*
 * Window that collects a comment: OK closes it with DialogResult true only when the text box is
 * non-empty, and otherwise shows an error and puts focus back on the box. Cancel closes it without
 * setting a result. When loaded, it hides the minimize and maximize buttons, focuses the text box
 * and builds its icon from an embedded bitmap.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ESRI.ArcGISExplorer.MapCenter.Properties;

using System.IO;
using System.Drawing;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Windows.Markup;
using ESRI.ArcGISExplorer.Application;


namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Summary description for CommentDialog.
    /// </summary>
    public partial class CommentDialog : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        public CommentDialog()
        {
            InitializeComponent();
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            ResizeMode = ResizeMode.CanResizeWithGrip;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.Loaded += new RoutedEventHandler(CommentDialog_Loaded);
        }

        void CommentDialog_Loaded(object sender, RoutedEventArgs e)
        {
            Utilities.HideMinimizeAndMaximizeButtons(this);            
            FocusManager.SetFocusedElement(this, CommentTextBox);
            Bitmap bmp = Properties.Resources.ElementCallout16;
            MemoryStream mms = new MemoryStream();
            bmp.Save(mms, ImageFormat.Png);
            // Save leaves the stream positioned at its end, and BitmapFrame.Create reads from the
            // current position, so the stream is rewound first.
            mms.Seek(0, SeekOrigin.Begin);
            Icon = BitmapFrame.Create(mms);
        }
        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        } 
        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            // Only null or empty text is rejected, so a comment made only of spaces passes.
            // DialogResult is not set on this path, so the window stays open.
            if (String.IsNullOrEmpty(CommentTextBox.Text))
            {
                MessageBox.Show(Properties.Resources.CommentError, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                FocusManager.SetFocusedElement(this, CommentTextBox);
            }
            else
            {
                DialogResult = true;
                this.Close();
            }
        }
    }
}
