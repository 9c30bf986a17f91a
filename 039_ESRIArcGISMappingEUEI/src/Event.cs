/*
 * Plain record for one buffered usage event, which the log engine fills with escaped text and a
 * UTC time.
 */
using System;

namespace ESRI.ArcGIS.Mapping.EUEI
{
    public class Event
    {
        public esriUserExperienceEvent eventCode { get; set; }
        public string eventId { get; set; }
        public string eventData { get; set; }
        public DateTime eventTime { get; set; }
    }
}
