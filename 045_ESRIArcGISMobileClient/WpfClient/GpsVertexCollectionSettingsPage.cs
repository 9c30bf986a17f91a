/*
 * Lets the user edit a GPS quality filter through a combo box listing every fix status and a text
 * box for the largest PDOP. Setting QualityFilter copies the filter's values into the controls,
 * and nothing is written back until Ok. CanExecuteOkCommand allows Ok only when a filter is set
 * and the text parses to a number above zero. Ok then writes both values into that same filter
 * object, makes it the project's current filter and goes back. Cancel goes back without writing
 * anything.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Settings of GPS vertex collection: the quality a fix needs (fix status, largest PDOP).
    /// The page edits the filter it is given; Ok makes it the project's current filter, Cancel
    /// drops it. Both go back to the previous page.
    /// </summary>
    public class GpsVertexCollectionSettingsPage : MobileApplicationPage
    {
        private readonly ComboBox _fixStatusComboBox = new ComboBox();
        private readonly TextBox _maximumPdopTextBox = new TextBox();
        private GpsQualityFilter _qualityFilter;

        public GpsVertexCollectionSettingsPage()
        {
            // Each enum value is added boxed, in declaration order, so assigning a filter's
            // FixStatus to SelectedItem finds the matching item by equality.
            foreach (GpsFixStatus status in Enum.GetValues(typeof(GpsFixStatus)))
                _fixStatusComboBox.Items.Add(status);

            StackPanel panel = new StackPanel() { Margin = new Thickness(10) };
            panel.Children.Add(_fixStatusComboBox);
            panel.Children.Add(new TextBlock() { Text = Properties.Resources.MaximumPDOP, Margin = new Thickness(0, 10, 0, 0) });
            panel.Children.Add(_maximumPdopTextBox);
            Content = panel;

            Title = Properties.Resources.GPSPositionSettings;
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);
        }

        /// <summary>
        /// Gets or sets the filter the page edits.
        /// </summary>
        public GpsQualityFilter QualityFilter
        {
            get { return _qualityFilter; }
            set
            {
                _qualityFilter = value;
                // A null filter is stored, but the controls keep showing the previous filter's
                // values.
                if (value == null)
                    return;
                _fixStatusComboBox.SelectedItem = value.FixStatus;
                // The current culture is used here and in both parses below, so the text
                // round-trips; for example, 2.5 shows as "2,5" under de-DE.
                _maximumPdopTextBox.Text = value.MaximumPdop.ToString(CultureInfo.CurrentCulture);
            }
        }

        protected override bool CanExecuteOkCommand()
        {
            // Empty text, zero, negative values and NaN all fail, because NaN > 0 is false.
            // NumberStyles.Float does not allow thousands separators, so "1,000.5" fails under
            // en-US.
            double pdop;
            return _qualityFilter != null && double.TryParse(_maximumPdopTextBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out pdop) && pdop > 0;
        }

        protected override void OnOkCommandExecute()
        {
            // When nothing is selected, the filter's fix status is left as it was.
            if (_fixStatusComboBox.SelectedItem is GpsFixStatus)
                _qualityFilter.FixStatus = (GpsFixStatus)_fixStatusComboBox.SelectedItem;
            // The style and culture match CanExecuteOkCommand, so any text that check accepted
            // parses here too.
            _qualityFilter.MaximumPdop = double.Parse(_maximumPdopTextBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture);
            MobileApplication.Current.Project.CurrentGpsQualityFilter = _qualityFilter;
            MobileApplication.Current.Transition(PreviousPage);
        }

        protected override void OnCancelCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }
    }
}
