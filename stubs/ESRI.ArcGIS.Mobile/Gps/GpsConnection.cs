// Stand-in for the mobile GIS SDK: GpsConnection (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// A source of GPS fixes. Subclasses open their device in OnOpen, set the position
    /// properties and call RaiseGpsChanged with what changed.
    /// </summary>
    public abstract class GpsConnection : IDisposable
    {
        public event EventHandler GpsOpened;
        public event EventHandler GpsClosed;
        public event EventHandler GpsChanged;
        public event EventHandler<GpsErrorEventArgs> GpsError;

        public bool IsOpen { get; private set; }

        public double Latitude { get; protected set; }
        public double Longitude { get; protected set; }
        public double Altitude { get; protected set; }
        public double Course { get; protected set; }
        public double Speed { get; protected set; }
        public DateTime DateTime { get; protected set; }
        public GpsFixStatus FixStatus { get; protected set; }
        public int FixSatelliteCount { get; protected set; }
        public double PositionDilutionOfPrecision { get; protected set; }
        public double HorizontalDilutionOfPrecision { get; protected set; }
        public double VerticalDilutionOfPrecision { get; protected set; }

        private readonly List<Satellite> _satellitesInView = new List<Satellite>();
        private readonly List<Satellite> _satellitesUsedInFix = new List<Satellite>();

        public IList<Satellite> SatellitesInView
        {
            get { return _satellitesInView; }
        }

        public IList<Satellite> SatellitesUsedInFix
        {
            get { return _satellitesUsedInFix; }
        }

        /// <summary>
        /// What the last GpsChanged reported.
        /// </summary>
        public GpsChangeType GpsChangeType { get; protected set; }

        protected GpsConnection()
        {
            Latitude = double.NaN;
            Longitude = double.NaN;
            Altitude = double.NaN;
        }

        public void Open()
        {
            if (IsOpen)
                return;
            try
            {
                OnOpen();
            }
            catch (Exception ex)
            {
                IsOpen = false;
                RaiseGpsError(ex);
            }
        }

        public void Close()
        {
            if (!IsOpen)
                return;
            OnClose();
        }

        /// <summary>
        /// Opens the device; the base marks the connection open and raises GpsOpened.
        /// </summary>
        protected virtual void OnOpen()
        {
            IsOpen = true;
            EventHandler handler = GpsOpened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Closes the device; the base marks the connection closed and raises GpsClosed.
        /// </summary>
        protected virtual void OnClose()
        {
            IsOpen = false;
            EventHandler handler = GpsClosed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected void RaiseGpsChanged()
        {
            EventHandler handler = GpsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected void RaiseGpsError(Exception exception)
        {
            EventHandler<GpsErrorEventArgs> handler = GpsError;
            if (handler != null)
                handler(this, new GpsErrorEventArgs(exception));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && IsOpen)
                Close();
        }
    }
}
