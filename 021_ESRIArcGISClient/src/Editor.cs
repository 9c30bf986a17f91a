using System.Windows;
using System.Windows.Input;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The edit settings a map carries for its drawing and editing tools: the snap key, the snap
    /// distance in pixels, snapping to edges and the touch magnifier.
    /// </summary>
    public class Editor : DependencyObject
    {
        /// <summary>The key that turns snapping on while held (attached to the map).</summary>
        public static readonly DependencyProperty SnapKeyProperty =
            DependencyProperty.RegisterAttached("SnapKey", typeof(Key), typeof(Editor), new PropertyMetadata(Key.S));

        /// <summary>The snap distance in pixels (attached to the map).</summary>
        public static readonly DependencyProperty SnapDistanceProperty =
            DependencyProperty.RegisterAttached("SnapDistance", typeof(double), typeof(Editor), new PropertyMetadata(15.0));

        /// <summary>Whether snapping also finds points on edges (attached to the map).</summary>
        public static readonly DependencyProperty SnapToEdgeEnabledProperty =
            DependencyProperty.RegisterAttached("SnapToEdgeEnabled", typeof(bool), typeof(Editor), new PropertyMetadata(false));

        /// <summary>Whether the touch magnifier shows while editing (attached to the map).</summary>
        public static readonly DependencyProperty IsTouchMagnifierEnabledProperty =
            DependencyProperty.RegisterAttached("IsTouchMagnifierEnabled", typeof(bool), typeof(Editor), new PropertyMetadata(true));

        public static Key GetSnapKey(Map map) { return (Key)map.GetValue(SnapKeyProperty); }
        public static void SetSnapKey(Map map, Key value) { map.SetValue(SnapKeyProperty, value); }
        public static double GetSnapDistance(Map map) { return (double)map.GetValue(SnapDistanceProperty); }
        public static void SetSnapDistance(Map map, double value) { map.SetValue(SnapDistanceProperty, value); }
        public static bool GetSnapToEdgeEnabled(Map map) { return (bool)map.GetValue(SnapToEdgeEnabledProperty); }
        public static void SetSnapToEdgeEnabled(Map map, bool value) { map.SetValue(SnapToEdgeEnabledProperty, value); }
        public static bool GetIsTouchMagnifierEnabled(Map map) { return map != null && (bool)map.GetValue(IsTouchMagnifierEnabledProperty); }
        public static void SetIsTouchMagnifierEnabled(Map map, bool value) { map.SetValue(IsTouchMagnifierEnabledProperty, value); }
    }
}
