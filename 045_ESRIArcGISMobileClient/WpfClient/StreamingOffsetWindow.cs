// Written from its callers: the dialog setting the sideways offset of streamed GPS vertices.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Asks for the side (none, left, right), the distance and its unit; OK closes with a true
    /// dialog result once the distance is a number of zero or more.
    /// </summary>
    public class StreamingOffsetWindow : Window
    {
        /// <summary>
        /// These are the units offered at first, in the order they appear in the combo box; the
        /// first, Meter, is selected by default.
        /// </summary>
        private static readonly Unit[] _units = new Unit[] { Unit.Meter, Unit.Foot, Unit.Yard };

        private readonly TextBlock _caption = new TextBlock() { TextWrapping = TextWrapping.Wrap };
        private readonly ComboBox _directionBox = new ComboBox();
        private readonly TextBox _distanceBox = new TextBox() { MinWidth = 120 };
        private readonly ComboBox _unitBox = new ComboBox();
        private readonly TextBlock _errorText = new TextBlock();

        public StreamingOffsetWindow()
        {
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The items are added in the order None, Left, Right, so they sit at indices 0, 1 and
            // 2; the Direction setter relies on this order.
            foreach (LateralOffsetDirection direction in new LateralOffsetDirection[] { LateralOffsetDirection.None, LateralOffsetDirection.Left, LateralOffsetDirection.Right })
                _directionBox.Items.Add(new ComboBoxItem() { Content = LateralOffsetDirectionToStringConverter.Convert(direction), Tag = direction });
            foreach (Unit unit in _units)
                _unitBox.Items.Add(new ComboBoxItem() { Content = UnitToPluralStringConverter.Convert(unit), Tag = unit });
            // Selecting the first items here means the Direction and Unit getters find a selected
            // item even before a caller sets one.
            _directionBox.SelectedIndex = 0;
            _unitBox.SelectedIndex = 0;

            Button okButton = new Button() { Content = Properties.Resources.OK, IsDefault = true, MinWidth = 75 };
            okButton.Click += OkButton_Click;
            Button cancelButton = new Button() { Content = Properties.Resources.Cancel, IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel() { Margin = new Thickness(8), MaxWidth = 480 };
            panel.Children.Add(_caption);
            panel.Children.Add(_directionBox);
            panel.Children.Add(_distanceBox);
            panel.Children.Add(_unitBox);
            panel.Children.Add(_errorText);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public string Caption
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        public LateralOffsetDirection Direction
        {
            get { return (LateralOffsetDirection)((ComboBoxItem)_directionBox.SelectedItem).Tag; }
            // Left maps to index 1, Right to index 2, and any other value to 0 (None), matching
            // the order the items were added in.
            set { _directionBox.SelectedIndex = value == LateralOffsetDirection.Left ? 1 : value == LateralOffsetDirection.Right ? 2 : 0; }
        }

        public double Distance
        {
            get
            {
                double value;
                // A text that does not parse in the current culture gives NaN, for example an
                // empty box or "ten"; OkButton_Click treats NaN as invalid.
                return double.TryParse(_distanceBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : double.NaN;
            }
            // The value is written in the current culture, the same culture the getter parses
            // with, so it reads back as the same number.
            set { _distanceBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// The unit of the distance; a unit not offered is added to the choices.
        /// </summary>
        public Unit Unit
        {
            get { return (Unit)((ComboBoxItem)_unitBox.SelectedItem).Tag; }
            set
            {
                // A null unit leaves the current selection as it is.
                if (value == null)
                    return;
                foreach (ComboBoxItem item in _unitBox.Items)
                {
                    // Offered units are compared with the == operator on Unit.
                    if ((Unit)item.Tag == value)
                    {
                        _unitBox.SelectedItem = item;
                        return;
                    }
                }
                // ItemsControl.Items.Add returns the index of the new item, so the added unit
                // becomes the selection; for example, a fourth unit is added at index 3.
                _unitBox.SelectedIndex = _unitBox.Items.Add(new ComboBoxItem() { Content = UnitToPluralStringConverter.Convert(value), Tag = value });
            }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Negative numbers and text that does not parse are rejected, while zero is accepted.
            // In that case the error text is shown and the window stays open.
            if (double.IsNaN(Distance) || Distance < 0)
            {
                _errorText.Text = Properties.Resources.InvalidDistance;
                return;
            }
            // Setting DialogResult closes a window shown with ShowDialog; Cancel, marked IsCancel,
            // closes it with false.
            DialogResult = true;
        }
    }
}
