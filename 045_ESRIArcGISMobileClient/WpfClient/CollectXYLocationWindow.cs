// Written from its callers: the dialog in which the user types the coordinates of a location.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Asks for X and Y in the map's coordinate system, starting from <see cref="X"/> and
    /// <see cref="Y"/>; OK closes with a true dialog result once both are numbers, and
    /// <see cref="Location"/> is the coordinate entered.
    /// </summary>
    public class CollectXYLocationWindow : Window
    {
        /// <summary>
        /// The minimum width keeps the inputs usable, because SizeToContent sizes the window to fit
        /// its content.
        /// </summary>
        private readonly TextBox _xTextBox = new TextBox() { MinWidth = 160 };
        private readonly TextBox _yTextBox = new TextBox() { MinWidth = 160 };
        private readonly TextBlock _errorText = new TextBlock();

        public CollectXYLocationWindow()
        {
            Title = Properties.Resources.AddXYLocation;
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // IsDefault makes Enter click OK, which runs the validation in OkButton_Click.
            Button okButton = new Button() { Content = Properties.Resources.OK, IsDefault = true, MinWidth = 75 };
            okButton.Click += OkButton_Click;
            // IsCancel lets Escape or this button close a window shown with ShowDialog, with a
            // false result and no handler.
            Button cancelButton = new Button() { Content = Properties.Resources.Cancel, IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel() { Margin = new Thickness(8) };
            panel.Children.Add(new TextBlock() { Text = Properties.Resources.XCoordinate });
            panel.Children.Add(_xTextBox);
            panel.Children.Add(new TextBlock() { Text = Properties.Resources.YCoordinate });
            panel.Children.Add(_yTextBox);
            panel.Children.Add(_errorText);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public SpatialReference MapSpatialReference { get; set; }

        public double X
        {
            get { return Parse(_xTextBox.Text); }
            // Formatted in the current culture, the same culture Parse reads with. In a
            // comma-decimal culture, 1.5 shows as "1,5" and parses back.
            set { _xTextBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public double Y
        {
            get { return Parse(_yTextBox.Text); }
            set { _yTextBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public Coordinate Location
        {
            // Both boxes are read again on every access. Text that is not a number gives NaN
            // components, so read this only after ShowDialog returned true.
            get { return new Coordinate(X, Y); }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // NaN is what Parse returns for unparsable text. The window stays open and shows the
            // message until both values parse.
            if (double.IsNaN(X) || double.IsNaN(Y))
            {
                _errorText.Text = Properties.Resources.InvalidValue;
                return;
            }
            // Setting DialogResult on a modal window closes it, and ShowDialog returns true.
            DialogResult = true;
        }

        private static double Parse(string text)
        {
            double value;
            // NumberStyles.Float accepts surrounding spaces, a sign, a decimal point and an
            // exponent, but no thousands separators. In en-US, "-1.2e3" gives -1200, while
            // "1,234.5" fails and returns NaN.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : double.NaN;
        }
    }
}
