using System;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Map page where the user taps the navigation destination: the tapped location is stored
    /// in the destination point and navigation to it starts; this page is dismissed then, so
    /// Back from the navigation page shows this page's back page.
    /// </summary>
    internal class SpecifyDestinationMapPage : MapPage
    {
        private readonly Point _destination;

        internal SpecifyDestinationMapPage(Point destination)
        {
            if (destination == null)
                throw new ArgumentNullException("destination");
            _destination = destination;
            Title = Properties.Resources.SpecifyDestination;
        }

        public override void Show()
        {
            base.Show();
            SharedMap.MouseUp += MapMouseUp;
        }

        public override void Hide()
        {
            SharedMap.MouseUp -= MapMouseUp;
            base.Hide();
        }

        private void MapMouseUp(object sender, MapMouseEventArgs e)
        {
            if (e.MapCoordinate == null)
                return;
            _destination.Coordinate.Assign(e.MapCoordinate);
            SharedMap.MouseUp -= MapMouseUp;
            MobileApplication.Current.Transition(new NavigationPage(new Coordinate(_destination.Coordinate)) { BackPage = BackPage }, true);
            RaisePageDismissed(EventArgs.Empty);
        }
    }
}
