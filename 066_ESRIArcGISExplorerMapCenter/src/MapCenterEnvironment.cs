/*
 * Holds application-wide state for the map center as static properties that any window or control
 * can read and set, such as the current map, the online search service, panel sizes and search
 * filters. It also supplies a layout direction derived from the UI culture.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;

namespace ESRI.ArcGISExplorer.MapCenter
{
    public class MapCenterEnvironment
    {       
        public static Map Map { get; set; }        
        public static OnlineSearch OnlineSearch { get; set; }        

        public static GridLength DetailsWindowWidth { get; set; }        
        public static GridLength GroupDetailsWindowHeight { get; set; }

        public static Border SearchLoadingItem { get; set; }

        public static string DataFilter { get; set; }
        public static bool ShowMapsAndData { get; set; }

        /// <summary>
        /// Recomputed on every read from CurrentUICulture, so it follows culture changes rather
        /// than caching a value.
        /// </summary>
        public static FlowDirection FlowDirection
        {
            get
            {
                if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    return FlowDirection.RightToLeft;
                }
                else
                {
                    return FlowDirection.LeftToRight;
                }
            }
        }              
    }
}
