/*
 * Holds the attributes, location string and envelope of one numbered feature, and orders instances
 * by their integer Id alone. The four comparison operators all delegate to CompareTo, so sorting
 * and operator tests agree.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Classes
{
    [ComVisible(false)]
    public class IcmNumberedFeature : IComparable<IcmNumberedFeature>
    {
        public int Id { get; set; }
        public string Category { get; set; }
        public string Name { get; set; }
        public string MGRS { get; set; }
        public int OID { get; set; }
        public string FeatureClass { get; set; }
        public IEnvelope Extent { get; set; }
        public int CompareTo(IcmNumberedFeature other)
        {
            // A null other counts as smaller, so in an ascending sort any null entries come first.
            if (other == null)
            {
                return 1;
            }
            return Id.CompareTo(other.Id);
        }
        public static bool operator >(IcmNumberedFeature l, IcmNumberedFeature r)
        {
            return l.CompareTo(r) > 0;
        }
        public static bool operator <(IcmNumberedFeature l, IcmNumberedFeature r)
        {
            return l.CompareTo(r) < 0;
        }
        public static bool operator >=(IcmNumberedFeature l, IcmNumberedFeature r)
        {
            return l.CompareTo(r) >= 0;
        }
        public static bool operator <=(IcmNumberedFeature l, IcmNumberedFeature r)
        {
            return l.CompareTo(r) <= 0;
        }
    }

}
