/*
 * Shows a circular popup that magnifies the map twice around a touch point, drawn from a
 * VisualBrush of the map itself. ShowMagnifier builds the popup once from the XAML template and
 * then asks for a position. PositionMagnifier defers that work to the next rendering frame, where
 * Update opens the popup, aims the brush at the point and places the lens above or beside it.
 * DestroyMagnifier closes and drops the popup, and a later ShowMagnifier builds a new one.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Helper class for creating and updating magnifier
    /// </summary>
    internal class Magnifier
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="map">Map</param>
        public Magnifier(Map map)
        {
            // A null map throws at once, since every later step reads the map's size and
            // transforms.
            if (map == null)
            {
                throw new ArgumentNullException("map", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            Map = map;
        }

        /// <summary>
        /// Shows the magnifier
        /// </summary>
        /// <param name="location">MapPoint to show the magnifier</param>
        public void ShowMagnifier(MapPoint location)
        {
            if (!Editor.GetIsTouchMagnifierEnabled(Map))
                return;
            if (magWindow == null)
            {
                // string.Format fills each {0} with the 150-pixel size and turns {{Binding}} into
                // {Binding}, so the first ellipse is filled by whatever DataContext holds, which
                // is the VisualBrush set next.
                magWindow = XamlReader.Load(new MemoryStream(Encoding.Default.GetBytes(string.Format(MagnifierTemplate, MagnifierSize)))) as Popup;
                magWindow.DataContext = new VisualBrush(Map) { Stretch = Stretch.None, ViewportUnits = BrushMappingMode.Absolute };
                magWindow.AllowsTransparency = true;
                magWindow.PlacementTarget = Transform.GetRootVisual(Map) as FrameworkElement;
                magWindow.Placement = PlacementMode.Relative;
            }
            PositionMagnifier(location);
        }

        /// <summary>
        /// Destroys the magnifier
        /// </summary>
        public void DestroyMagnifier()
        {
            if (magWindow != null)
            {
                magWindow.IsOpen = false;
                magWindow.Child = null;
                magWindow = null;
            }
        }

        /// <summary>
        /// Positions the magnifier 
        /// </summary>
        /// <param name="loc"></param>
        private void PositionMagnifier(MapPoint loc)
        {
            if (throttleHandler != null)
            {
                CompositionTarget.Rendering -= throttleHandler;
            }

            // Only one handler is pending at a time. Calls within the same frame replace it, so
            // only the latest location is drawn, and the handler removes itself after one run.
            throttleHandler = (s, e) =>
            {
                CompositionTarget.Rendering -= throttleHandler;
                throttleHandler = null;
                Update(loc);
            };
            CompositionTarget.Rendering += throttleHandler;
        }

        /// <summary>
        /// updates magnifier position 
        /// </summary>
        /// <param name="location"></param>
        private void Update(MapPoint location)
        {
            // A handler queued before DestroyMagnifier still runs, and this check keeps it from
            // reopening a destroyed lens.
            if (magWindow == null)
                return;
            if (!magWindow.IsOpen)
                magWindow.IsOpen = true;
            Point pnt = Map.MapToScreen(location);
            int mapWidth = MagnifierSize, mapHeight = MagnifierSize;
            TransformGroup tg = new TransformGroup();
            // The Viewport set below spans twice the map size, and with Stretch None the map is
            // centred in it, which puts the map's origin at minus half its size. Adding half the
            // map size back, plus half the lens (75), puts the touch point at the lens centre,
            // which the 2x scale around that centre keeps fixed.
            TranslateTransform trnsfCenter = new TranslateTransform() { X = -pnt.X + mapWidth * 0.5 + Map.ActualWidth * 0.5, Y = -pnt.Y + mapHeight * 0.5 + Map.ActualHeight * 0.5 };
            tg.Children.Add(trnsfCenter);
            ScaleTransform scaleMagnify = new ScaleTransform() { ScaleX = 2, ScaleY = 2, CenterX = mapWidth * 0.5, CenterY = mapHeight * 0.5 };
            tg.Children.Add(scaleMagnify);
            VisualBrush vb = magWindow.DataContext as VisualBrush;
            vb.Viewport = new Rect(-Map.ActualWidth, -Map.ActualHeight, 2 * Map.ActualWidth, 2 * Map.ActualHeight);
            vb.Transform = tg;

            FrameworkElement root = Transform.GetRootVisual(Map) as FrameworkElement;
            Point offsetFromRoot = new Point(0, 0);
            pnt = Map.TransformToVisual(root).Transform(pnt);

            double desiredX = pnt.X - mapWidth * 0.5; // starts desired at center
            double desiredY = pnt.Y - (mapHeight + offset);  // starts desired at top
            // ratio falls from 1 to 0 as the lens runs out of room above the point. With offset 30
            // and size 150, a point at root Y 195 gives desiredY 15 and ratio 0.5, and a point at
            // Y 100 clamps the ratio to 0.
            double ratio = Math.Min(Math.Max(0.0, (desiredY - offsetFromRoot.Y) / offset), 1.0);

            if (ratio < 1)
            {
                // The lens is pinned within offset of the top edge and slides sideways until, at
                // ratio 0, it sits fully to the left of a point in the right half of the root
                // (pnt.X - 180) or fully to the right of any other point (pnt.X + 30).
                desiredY = offset * ratio + offsetFromRoot.Y;

                double rootWidth = root.ActualWidth;
                if (pnt.X > rootWidth * 0.5)
                {
                    desiredX = desiredX * ratio + (pnt.X - mapWidth - offset) * (1.0 - ratio);  // place on left
                }
                else
                {
                    desiredX = desiredX * ratio + (pnt.X + offset) * (1.0 - ratio);  // place on right
                }
            }

            // With menus set to drop to the right (SystemParameters.MenuDropAlignment, the default
            // on right-handed tablets), relative placement puts the popup's right edge at the
            // offset; only there is the lens shifted right by its width.
            if (SystemParameters.MenuDropAlignment)
                desiredX += MagnifierSize;

            magWindow.HorizontalOffset = desiredX;
            magWindow.VerticalOffset = desiredY;
        }

        private const int MagnifierSize = 150;
        private Map Map;
        private Popup magWindow;
        private const double offset = 30;

        private EventHandler throttleHandler;

        private const string MagnifierTemplate = @"
		<Popup xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""
			xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
			HorizontalAlignment=""Left"" VerticalAlignment=""Top""
			Width=""{0}"" Height=""{0}"" IsHitTestVisible=""False"" >
			<Grid Width=""{0}"" Height=""{0}"">
				<Ellipse Fill=""{{Binding}}""  />
				<Ellipse Margin=""-5"" >
					<Ellipse.Fill>
						<RadialGradientBrush>
							<GradientStop Color=""Transparent"" Offset=""0.718""/>
							<GradientStop Color=""#40FFFFFF"" Offset=""0.916""/>
							<GradientStop Color=""#33000000"" Offset=""0.941"" />
							<GradientStop Offset=""1""/>
						</RadialGradientBrush>
					</Ellipse.Fill>
				</Ellipse>
				<Ellipse Stroke=""Gray"" StrokeThickness=""1"" />
				<Ellipse Margin=""1"" Stroke=""White"" />
				<Ellipse Stroke=""Gray"" StrokeThickness=""1"" Margin=""2"" />
				<Grid Width=""75"" Height=""75"" Opacity="".5"">
					<Rectangle Height=""1"" Fill=""Black"" />
					<Rectangle Width=""1"" Fill=""Black"" />
				</Grid>
				</Grid>
		</Popup>";

        public static readonly DependencyProperty ActiveMagnifierProperty = DependencyProperty.RegisterAttached("ActiveMagnifier", typeof(Magnifier), typeof(Magnifier), null);
    }
}
