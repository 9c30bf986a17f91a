/*
 * Holds the inputs of a single-line find request. The constructor is internal, so only this
 * assembly can derive from it, and OutFields starts as an empty list.
 */
using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public abstract class LocatorFindParameters
    {
        private int maxLocations;
        private double distance;

        internal LocatorFindParameters(string text)
        {
            OutFields = new List<string>();
            Text = text;
        }
                   
        /// <summary>
        /// GeocodeAddresses stores this text under the locator's single-line field and sends
        /// SearchExtent, OutFields and OutSpatialReference with it.
        /// </summary>
        public string Text { get; set; }

        public string SourceCountry { get; set; }

        public Envelope SearchExtent { get; set; }

        public SpatialReference OutSpatialReference { get; set; }

        public IList<string> OutFields { get; set; }

        /// <summary>
        /// Values of 0 or below are rejected, but only when they differ from the current value, so
        /// assigning 0 while the field still holds its default 0 does not throw.
        /// </summary>
        public int MaxLocations
        {
            get
            {
                return maxLocations;
            }
            set
            {
                if (maxLocations != value)
                {
                    if (value <= 0)
                        throw new System.ArgumentOutOfRangeException("value");
                    maxLocations = value;
                }
            }
        }

        public MapPoint Location { get; set; }

        /// <summary>
        /// Follows the same rule as MaxLocations: the range check runs only when the value changes.
        /// </summary>
        public double Distance
        {
            get
            {
                return distance;
            }
            set
            {
                if (distance != value)
                {
                    if (value <= 0)
                        throw new System.ArgumentOutOfRangeException("value");
                    distance = value;
                }
            }
        }       
    }
}
