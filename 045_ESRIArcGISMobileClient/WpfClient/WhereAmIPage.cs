// Written from its callers: the page that shows the user's GPS location before data is fetched.
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Each time it is shown, centres the map on the GPS location and shows it, so the data
    /// extent chosen afterwards lies around the user; without an open GPS with a fix it says the
    /// GPS is not connected.
    /// </summary>
    public class WhereAmIPage : MobileApplicationPage
    {
        private readonly TextBlock _location = new TextBlock() { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(8) };

        public WhereAmIPage()
        {
            Title = Properties.Resources.CurrentGpsLocation;
            ImageSource = MobileApplication.LoadLocalImageResource("GetData72.png");
            BackCommands.Add(BackCommand);
            Content = _location;
            Loaded += WhereAmIPage_Loaded;
        }

        protected override void OnBackCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }

        private void WhereAmIPage_Loaded(object sender, RoutedEventArgs e)
        {
            GpsConnection connection = MobileApplication.Current.GpsConnectionManager.Connection;
            if (!connection.IsOpen || double.IsNaN(connection.Latitude) || double.IsNaN(connection.Longitude))
            {
                _location.Text = Properties.Resources.GpsNotConnected;
                return;
            }
            Coordinate wgs84 = new Coordinate(connection.Longitude, connection.Latitude);
            _location.Text = Utility.ConvertGpsCoordinateFormat(wgs84, MobileApplication.Current.Settings.CoordinateDisplayFormat);
            if (MobileApplication.Current.Map.SpatialReference != null)
                MobileApplication.Current.Map.CenterAt(MobileApplication.Current.Map.SpatialReference.FromWgs84(connection.Longitude, connection.Latitude));
        }
    }
}
