/*
 * A window that shows a caller-supplied FlowDocument under a given title, with a warning icon from
 * this assembly's resources and an OK button that closes it.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public partial class FlowDocumentMessageBox : Window
    {
        private FlowDocument _document;
        private string _title;
        private FlowDirection _flowDirection;

        public FlowDocumentMessageBox(FlowDocument msgDoc, string title, FlowDirection flowDirection = FlowDirection.LeftToRight)
        {
            _document = msgDoc;
            // The document is made transparent so the window's background shows through it.
            _document.Background = Brushes.Transparent;
            _title = title;
            _flowDirection = flowDirection;
            Icon = System.Windows.Media.Imaging.BitmapFrame.Create(new Uri("pack://application:,,,/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Images/Warning32.png", UriKind.RelativeOrAbsolute));
            InitializeComponent();
        }

        private void ErrorMessageBox_Loaded(object sender, RoutedEventArgs e)
        {
            // For right-to-left text the document's direction is flipped and the OK button moves
            // to the left; title and document are applied on Loaded, after InitializeComponent has
            // built the view.
            if (_flowDirection == FlowDirection.RightToLeft)
            {
                if (_document != null)
                {
                    _document.FlowDirection = _flowDirection;
                }
                _okButton.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            }
            Title = _title;
            _messageView.Document = _document;
        }

        private void OnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
