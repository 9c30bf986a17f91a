using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Routing
{
    /// <summary>
    /// Page asking where a new routing stop lies (an address or an intersection, m_IsAddress).
    /// Ok ends the lookup: Location holds the place found (WGS84), null when none was found, and
    /// m_Description the text entered; GeolocationCompleted tells the caller.
    /// The tree holds no address geocoder: an entry is found only when it gives the place as
    /// "longitude, latitude".
    /// </summary>
    public class GeocodingPage : MobileApplicationPage
    {
        private readonly TextBox _textBox = new TextBox();
        private readonly TextBlock _prompt = new TextBlock();

        internal bool m_IsAddress;
        internal string m_Description;

        public GeocodingPage()
        {
            StackPanel panel = new StackPanel() { Margin = new Thickness(10) };
            panel.Children.Add(_prompt);
            panel.Children.Add(_textBox);
            Content = panel;

            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);
            Loaded += GeocodingPage_Loaded;
        }

        public event EventHandler<EventArgs> GeolocationCompleted;

        /// <summary>
        /// The place found, in WGS84 (X longitude, Y latitude); null when none was found.
        /// </summary>
        public Coordinate Location { get; private set; }

        protected override bool CanExecuteOkCommand()
        {
            return _textBox.Text.Trim().Length > 0;
        }

        protected override void OnOkCommandExecute()
        {
            m_Description = _textBox.Text.Trim();
            Location = Parse(m_Description);
            MobileApplication.Current.Transition(PreviousPage);
            OnGeolocationCompleted();
        }

        protected override void OnCancelCommandExecute()
        {
            Location = null;
            MobileApplication.Current.Transition(PreviousPage);
            OnGeolocationCompleted();
        }

        private void GeocodingPage_Loaded(object sender, RoutedEventArgs e)
        {
            Title = m_IsAddress ? Properties.Resources.Address : Properties.Resources.Intersection;
            _prompt.Text = Title;
            _textBox.Text = string.Empty;
            Location = null;
        }

        private static Coordinate Parse(string text)
        {
            string[] parts = text.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            double longitude, latitude;
            if (parts.Length == 2
                && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out longitude)
                && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                && Math.Abs(longitude) <= 180 && Math.Abs(latitude) <= 90)
                return new Coordinate(longitude, latitude);
            return null;
        }

        private void OnGeolocationCompleted()
        {
            EventHandler<EventArgs> handler = GeolocationCompleted;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
