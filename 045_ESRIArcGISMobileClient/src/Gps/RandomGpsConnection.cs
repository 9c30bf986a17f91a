/*
 * Simulates a GPS receiver by moving a fake position around the open project's map. After OnOpen,
 * a timer ticks about once a second. The first tick without a position picks a random start inside
 * the project's saved extent. Each later tick adjusts the course, picks a speed, steps the
 * position in map units, bounces it off the edges of the full extent, and publishes it as WGS84
 * Latitude/Longitude through RaiseGpsChanged. The stored map position and the two turn countdowns
 * carry over between ticks, and a lock stops ticks from overlapping.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;


namespace ESRI.ArcGIS.Mobile.Client.Gps
{
    [XmlRoot("RandomGpsConnection")]
    [DesignerCategory("code")]
    internal class RandomGpsConnection : GpsConnection, IXmlSerializable
    {
        #region REMARKABLE CONSTANTS
        /// <summary>
        /// Range of ticks between large course changes; Random.Next excludes the upper bound, so
        /// the countdown is 120 to 649.
        /// </summary>
        private const int m_maxTimesBeforeBigCourseChange = 650;
        private const int m_minTimesBeforeBigCourseChange = 120;

        /// <summary>
        /// Range of ticks between 90-degree turns (100 to 999). The maximum also serves as the
        /// timer period in milliseconds, and the minimum as the upper bound for the random start
        /// percentage.
        /// </summary>
        private const int m_maxTimesBefore90Turn = 1000;
        private const int m_minTimesBefore90Turn = 100;

        /// <summary>
        /// A small drift is Next(-5, 5), which gives -5 to 4 degrees per tick.
        /// </summary>
        private const int m_smallBearingChange = 5;

        /// <summary>
        /// A large course change is Next(-110, 110), which gives -110 to 109 degrees.
        /// </summary>
        private const double m_minBigBearingChange = -110;
        private const double m_maxBigBearingChange = 110;
        #endregion

        #region FIELDS

        /// <summary>
        /// Speed range in meters per second: each tick picks 6 to 19, and the first tick reports 6.
        /// </summary>
        private int m_minChange = 6;
        private int m_maxChange = 20;

        private System.Threading.Timer m_timer;
        private object m_timerLock = new object();

        private Random m_random;

        /// <summary>
        /// Countdown in ticks until the next large course change. It is reset from the 120 to 649
        /// range each time one fires.
        /// </summary>
        private int m_untilBigCourseChange = 250;
        /// <summary>
        /// Countdown until the first 90-degree turn, so the first zig-zag happens about 500 ticks
        /// after the position starts.
        /// </summary>
        private int m_until90Turn = 500;
        /// <summary>
        /// Last position in the project's map units (not WGS84), so movement builds up in projected
        /// space.
        /// </summary>
        private double m_lastY;
        private double m_lastX;
        #endregion

        #region Constructor
        public RandomGpsConnection()
        {
            m_random = new Random();
        }
        #endregion

        #region GpsConnection Overrides

        protected override void OnOpen()
        {
            // Disposing any existing timer keeps a second Open from leaving two timers driving the
            // position.
            if (m_timer != null)
                m_timer.Dispose();

            // Due time 0 runs the first tick at once; after that it repeats every 1000 ms, and the
            // code treats each tick as one second of travel.
            m_timer = new System.Threading.Timer(Time, null, 0, m_maxTimesBefore90Turn);

            base.OnOpen();
        }

        private void Time(object state)
        {
            #region make sure its ok to procceed
            // Every step below uses the project's extents and spatial reference, so a tick does
            // nothing until the project is loaded and initialized.
            if (MobileApplication.Current.Project == null)
                return;

            if (!MobileApplication.Current.Project.Initialized)
                return;

            if (MobileApplication.Current.Project.SpatialReference == null)
                return;
            #endregion

            // If the previous tick still holds the lock, this tick is skipped rather than queued.
            // The finally block releases the lock on every path, including the early returns.
            if (System.Threading.Monitor.TryEnter(m_timerLock))
            {
                Envelope ext = null;
                Envelope saved = null;
                try
                {
                    // FullExtent bounds the walk and SavedExtent is the start area. If either is
                    // null, the NullReferenceException caught below ends the tick without an
                    // update.
                    ext = (Envelope)MobileApplication.Current.Project.FullExtent.Clone();
                    saved = (Envelope)MobileApplication.Current.Project.SavedExtent.Clone();

                    if (ext == null || saved == null)
                        return; //BAIL

                    // A NaN Latitude or Longitude means there is no position yet, so this tick
                    // sets one up instead of moving.
                    if (double.IsNaN(Latitude) || double.IsNaN(Longitude))
                    {
                        #region TimedEventInitialization
                        FixStatus = GpsFixStatus.Event;
                        HorizontalDilutionOfPrecision = 0;
                        VerticalDilutionOfPrecision = 0;
                        PositionDilutionOfPrecision = 0;

                        // Sets the initial course to a random -110 to 109 degrees.
                        double course = m_random.Next((int)m_minBigBearingChange, (int)m_maxBigBearingChange);
                        Course = course; //update the bearing
                        Speed = m_minChange;
                        m_untilBigCourseChange = m_random.Next(m_minTimesBeforeBigCourseChange, m_maxTimesBeforeBigCourseChange);

                        //delcare that I do not have a fix or the data types are not complete
                        GpsChangeType = GpsChangeType.FixStatus | GpsChangeType.HorizontalDilutionOfPrecision | GpsChangeType.VerticalDilutionOfPrecision | GpsChangeType.PositionDilutionOfPrecision | GpsChangeType.Course | GpsChangeType.Speed;
                        // This first event announces only fix status, dilution, course and speed.
                        // The position follows in a second event below.
                        RaiseGpsChanged(EventArgs.Empty);

                        // Next(0, 100) / 100 gives 0.00 to 0.99. For example, a draw of 37 on a
                        // saved extent 1000 units high gives startY = YMin + 370.
                        double percent = (double)m_random.Next(0, m_minTimesBefore90Turn) / 100;
                        double distance = saved.Height * percent;
                        double startY = saved.YMin + distance;

                        percent = (double)m_random.Next(0, m_minTimesBefore90Turn) / 100;
                        distance = saved.Width * percent;
                        double startX = saved.XMin + distance;

                        m_lastY = startY;
                        m_lastX = startX;


                        // Converts the start point from map units to WGS84 for the published
                        // Latitude/Longitude. The map-unit copy was stored just above for the next
                        // tick.
                        Coordinate coordinate = MobileApplication.Current.Project.SpatialReference.ToWgs84(new Coordinate(startX, startY));
                        Latitude = coordinate.Y;
                        Longitude = coordinate.X;

                        DateTime = DateTime.Now; //update the time

                        //declare that the data type has changed and then raise event
                        GpsChangeType = GpsChangeType.Position;
                        RaiseGpsChanged(EventArgs.Empty);
                        #endregion

                        return;
                    }




                    #region LOGIC

                    //using the currentBearing and the currentLocation
                    #region DECIDE IF WE ARE CHANGING OUR COURSE SUBTANTIALLY OR SLIGHTLY
                    if (m_untilBigCourseChange <= 0)
                    {
                        double course = Course;
                        course += m_random.Next((int)m_minBigBearingChange, (int)m_maxBigBearingChange);
                        Course = course;
                        m_untilBigCourseChange = m_random.Next(m_minTimesBeforeBigCourseChange, m_maxTimesBeforeBigCourseChange);
                    }
                    else
                    {
                        // Between large changes, the course drifts by -5 to 4 degrees per tick.
                        Course += m_random.Next(-m_smallBearingChange, m_smallBearingChange);
                        m_untilBigCourseChange--;
                    }
                    #endregion

                    #region SEE IF WE SHOULD MIGHT UP COURSE 90 AND MAKE ZIG ZAGS
                    if (m_until90Turn <= 0)
                    {
                        // Next(1, 3) returns 1 or 2, so (-1)^n is -1 or +1 and the turn is exactly
                        // -90 or +90 degrees.
                        Course += (90 * Math.Pow(-1, m_random.Next(1, 3)));
                        m_until90Turn = m_random.Next(m_minTimesBefore90Turn, m_maxTimesBefore90Turn);
                    }
                    else
                        m_until90Turn--;
                    #endregion


                    #region mimic speed on trail (in meters)
                    // A new speed is drawn every tick, so the reported speed jumps between 6 and
                    // 19 rather than changing smoothly.
                    int metersPerSecond = m_random.Next(m_minChange, m_maxChange);
                    Speed = metersPerSecond;
                    #endregion



                    #region move forward by one second (iteration)
                    //convert meters per second to the unit of the spatial reference
                    double speed = Unit.FromUnitToUnit(metersPerSecond, Unit.Meter, MobileApplication.Current.Project.SpatialReference.Unit);
                    // The step starts from the stored map-unit position. Its length is that speed
                    // converted into the map's unit, which is one second of travel.
                    double y = m_lastY;
                    double x = m_lastX;

                    Offset(ref x, ref y, speed, Course);
                    #endregion

                    #region move away from edges
                    // If the step would reach or cross an edge of the full extent, the course is
                    // reflected. Only one axis is handled per tick, and Y takes precedence when
                    // both are out.
                    if (y <= ext.YMin || y >= ext.YMax || x <= ext.XMin || x >= ext.XMax)
                    {
                        double course = Course;

                        // Normalizes the course into 0 to 360 before it is reflected.
                        while (course < 0)
                            course += 360;

                        while (course > 360)
                            course -= 360;

                        if (y <= ext.YMin || y >= ext.YMax)
                        {
                            // Mirrors the course about the X axis for a top or bottom edge. For
                            // example, 30 becomes 150, whose negative cosine moves Y back down.
                            course = 180 - course;
                            Course = course;

                            if (y <= ext.YMin)
                                y = ext.YMin;
                            else
                                y = ext.YMax;

                            // Y is clamped to the edge and X is reset to its last value. The new
                            // course then steps away from that point.
                            x = m_lastX;

                            Offset(ref x, ref y, speed, Course);
                        }
                        else if (x <= ext.XMin || x >= ext.XMax)
                        {
                            // Mirrors the course about the Y axis for a side edge. For example, 80
                            // becomes 280, whose negative sine moves X back to the left.
                            course = 360 - course;
                            Course = course;

                            if (x <= ext.XMin)
                                x = ext.XMin;
                            else
                                x = ext.XMax;
                            
                            y = m_lastY;

                            Offset(ref x, ref y, speed, Course);
                        }
                    }
                    #endregion

                    #region store our moved location
                    // Stores the step in map units, which becomes the starting point of the next
                    // tick.
                    m_lastY = y;
                    m_lastX = x;
                    #endregion

                    #endregion

                    Coordinate coord = MobileApplication.Current.Project.SpatialReference.ToWgs84(new Coordinate(x, y));
                    Latitude = coord.Y;
                    Longitude = coord.X;

                    DateTime = DateTime.Now; //update the time

                    //declare that the data type has changed and then raise event
                    GpsChangeType = GpsChangeType.Position | GpsChangeType.Course;
                    RaiseGpsChanged(EventArgs.Empty);
                }
                catch (NullReferenceException)
                {
                }
                finally
                {
                    System.Threading.Monitor.Exit(m_timerLock);
                }
            }
        }

        //offsets either longitude or latitude using an angle and distance
        private void Offset(ref double x, ref double y, double distance, double direction)
        {
            // Uses the Course property, read in degrees with 0 pointing along +Y. The cosine moves
            // Y and the sine moves X, so course 90 with distance 10 adds 10 to X and about 0 to Y.
            double course = Course * Math.PI / 180;
            double offsetY = Math.Cos(course) * distance;
            double offsetX = Math.Sin(course) * distance;

            y = y + offsetY;
            x = x + offsetX;
        }



        protected override void OnClose()
        {
            // Stops the ticks. Nulling the field lets a later OnOpen start cleanly with a fresh
            // timer.
            if (m_timer != null)
                m_timer.Dispose();

            m_timer = null;
        }
        #endregion

        #region IXmlSerializable
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// This connection keeps no settings in XML. ReadXml only advances the reader by one node,
        /// and WriteXml writes no content after its null check.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            reader.Read();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
        }
        #endregion
    }
}
