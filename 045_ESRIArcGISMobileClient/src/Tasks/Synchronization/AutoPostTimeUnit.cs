/*
 * Offers minutes and hours as units for an auto-post time value.
 */
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    public enum AutoPostTimeUnit
    {
        Minutes,
        Hours,
    }
}
