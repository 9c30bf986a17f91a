// Stand-in for the mobile GIS SDK: GpsConnection (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.SpatialReferences;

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

        /// <summary>
        /// Raised before the device is opened.
        /// </summary>
        public event EventHandler GpsOpening;

        /// <summary>
        /// Raised before the device is closed.
        /// </summary>
        public event EventHandler GpsClosing;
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

        /// <summary>
        /// Coordinates come as WGS 84 longitude and latitude.
        /// </summary>
        [XmlIgnore]
        public SpatialReference SpatialReference
        {
            get { return new SpatialReference(SpatialReference.Wgs84Code); }
        }

        [XmlIgnore]
        public IList<Satellite> SatellitesInView
        {
            get { return _satellitesInView; }
        }

        [XmlIgnore]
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
            EventHandler opening = GpsOpening;
            if (opening != null)
                opening(this, EventArgs.Empty);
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
            EventHandler closing = GpsClosing;
            if (closing != null)
                closing(this, EventArgs.Empty);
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

        protected void RaiseGpsChanged(EventArgs e)
        {
            EventHandler handler = GpsChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Reads one NMEA 0183 sentence (GGA position and fix, RMC course and speed, GSA
        /// dilutions) into the properties and raises GpsChanged. Sentences with a bad checksum
        /// or of other kinds are ignored.
        /// </summary>
        protected void ParseNmeaSentence(string sentence)
        {
            if (string.IsNullOrEmpty(sentence))
                return;
            sentence = sentence.Trim();
            if (!sentence.StartsWith("$"))
                return;
            int star = sentence.IndexOf('*');
            string body = star < 0 ? sentence.Substring(1) : sentence.Substring(1, star - 1);
            if (star >= 0 && star + 3 <= sentence.Length)
            {
                int checksum = 0;
                foreach (char c in body)
                    checksum ^= c;
                int expected;
                if (!int.TryParse(sentence.Substring(star + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out expected) || expected != checksum)
                    return;
            }
            string[] f = body.Split(',');
            if (f[0].Length < 5)
                return;
            string kind = f[0].Substring(f[0].Length - 3);
            if (kind == "GGA" && f.Length > 9)
            {
                int quality = (int)Number(f[6], 0);
                FixStatus = quality == 0 ? GpsFixStatus.Invalid : quality == 2 ? GpsFixStatus.DGPS : quality == 3 ? GpsFixStatus.PPS : quality == 4 ? GpsFixStatus.RTK : quality == 5 ? GpsFixStatus.Float : quality == 6 ? GpsFixStatus.Estimated : quality == 7 ? GpsFixStatus.ManualInput : quality == 8 ? GpsFixStatus.Simulation : GpsFixStatus.Gps;
                Latitude = Angle(f[2], f[3], "S");
                Longitude = Angle(f[4], f[5], "W");
                FixSatelliteCount = (int)Number(f[7], 0);
                HorizontalDilutionOfPrecision = Number(f[8], double.NaN);
                Altitude = Number(f[9], double.NaN);
                GpsChangeType = GpsChangeType.Position | GpsChangeType.FixStatus | GpsChangeType.Altitude | GpsChangeType.HorizontalDilutionOfPrecision;
            }
            else if (kind == "RMC" && f.Length > 9)
            {
                Speed = Number(f[7], 0) * 1.852;
                Course = Number(f[8], double.NaN);
                DateTime time;
                if (DateTime.TryParseExact(f[9] + f[1].Split('.')[0], "ddMMyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time))
                    DateTime = time;
                GpsChangeType = GpsChangeType.Course | GpsChangeType.Speed;
            }
            else if (kind == "GSA" && f.Length > 17)
            {
                PositionDilutionOfPrecision = Number(f[15], double.NaN);
                HorizontalDilutionOfPrecision = Number(f[16], double.NaN);
                VerticalDilutionOfPrecision = Number(f[17], double.NaN);
                GpsChangeType = GpsChangeType.PositionDilutionOfPrecision | GpsChangeType.HorizontalDilutionOfPrecision | GpsChangeType.VerticalDilutionOfPrecision;
            }
            else
            {
                return;
            }
            RaiseGpsChanged();
        }

        private static double Number(string text, double fallback)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        // NMEA angles are ddmm.mmmm (latitude) or dddmm.mmmm (longitude).
        private static double Angle(string text, string hemisphere, string negative)
        {
            double raw = Number(text, double.NaN);
            if (double.IsNaN(raw))
                return double.NaN;
            double degrees = Math.Floor(raw / 100);
            double value = degrees + (raw - degrees * 100) / 60;
            return hemisphere == negative ? -value : value;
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
