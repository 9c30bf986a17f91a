/*
 * Lists the measure modes a map action can be in: none, length or area.
 */
using System.Windows;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    public enum MeasureMapActionMode
    {
        None,
        Length,
        Area
    }
}
