/*
 * Holds the drawing settings of one grid level as dependency properties that share one change
 * callback, so a value set from code, XAML or a binding all notify the same way. Each change
 * raises the internal Changed event, which lets a listener rebuild the grid. GetInteropStruct
 * packs the current values into CoreGridLevelStyle for the native side, turning each color into a
 * 32-bit ARGB word and the width into a whole, non-negative number.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// How one level of detail of a map grid is drawn: line color and width, label color, and
    /// whether lines and labels show.
    /// </summary>
    public class MapGridLevel : DependencyObject
    {
        /// <summary>
        /// The defaults are gray lines of width 1.0, black labels, and lines and labels both shown;
        /// every property registers OnChanged, so adding a property without it would leave that
        /// setting silent.
        /// </summary>
        public static readonly DependencyProperty LineColorProperty = DependencyProperty.Register("LineColor", typeof(Color), typeof(MapGridLevel), new PropertyMetadata(Colors.Gray, OnChanged));
        public static readonly DependencyProperty LineWidthProperty = DependencyProperty.Register("LineWidth", typeof(double), typeof(MapGridLevel), new PropertyMetadata(1.0, OnChanged));
        public static readonly DependencyProperty LabelColorProperty = DependencyProperty.Register("LabelColor", typeof(Color), typeof(MapGridLevel), new PropertyMetadata(Colors.Black, OnChanged));
        public static readonly DependencyProperty LabelsVisibleProperty = DependencyProperty.Register("LabelsVisible", typeof(bool), typeof(MapGridLevel), new PropertyMetadata(true, OnChanged));
        public static readonly DependencyProperty LinesVisibleProperty = DependencyProperty.Register("LinesVisible", typeof(bool), typeof(MapGridLevel), new PropertyMetadata(true, OnChanged));

        public Color LineColor { get { return (Color)GetValue(LineColorProperty); } set { SetValue(LineColorProperty, value); } }
        public double LineWidth { get { return (double)GetValue(LineWidthProperty); } set { SetValue(LineWidthProperty, value); } }
        public Color LabelColor { get { return (Color)GetValue(LabelColorProperty); } set { SetValue(LabelColorProperty, value); } }
        public bool LabelsVisible { get { return (bool)GetValue(LabelsVisibleProperty); } set { SetValue(LabelsVisibleProperty, value); } }
        public bool LinesVisible { get { return (bool)GetValue(LinesVisibleProperty); } set { SetValue(LinesVisibleProperty, value); } }

        /// <summary>Raised when any setting changes.</summary>
        internal event Action Changed;

        /// <summary>
        /// The property system runs this only when a value actually changes, so setting a property
        /// to its current value raises nothing.
        /// </summary>
        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Copying the delegate to a local first keeps a handler removed between the check and
            // the call from causing a null call.
            var h = ((MapGridLevel)d).Changed;
            if (h != null) h();
        }

        private static uint Argb(Color c)
        {
            // Puts alpha in the top byte, then red, green and blue; for example, opaque gray (255,
            // 128, 128, 128) becomes 0xFF808080.
            return ((uint)c.A << 24) | ((uint)c.R << 16) | ((uint)c.G << 8) | c.B;
        }

        /// <summary>
        /// The level as the native grid reads it.
        /// </summary>
        internal CoreGridLevelStyle GetInteropStruct()
        {
            // The width is rounded and then clamped to zero before the cast, because a negative
            // double cast to uint has no useful value; 2.6 gives 3, 2.5 gives 2 (banker's
            // rounding), and -1.2 gives 0.
            return new CoreGridLevelStyle
            {
                LineColor = Argb(LineColor),
                LineWidth = (uint)Math.Max(0, Math.Round(LineWidth)),
                LabelColor = Argb(LabelColor),
                LabelsVisible = LabelsVisible,
                LinesVisible = LinesVisible
            };
        }
    }
}
