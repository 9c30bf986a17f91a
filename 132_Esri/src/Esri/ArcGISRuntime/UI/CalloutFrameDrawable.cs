/*
 * Draws the callout frame shape in two passes: first filled in the fill color, then, when the
 * border width is positive, stroked in the border color at that width, so the border is painted
 * over the edge of the fill.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Path = Android.Graphics.Path;

namespace Esri.ArcGISRuntime.UI
{
    internal sealed class CalloutFrameDrawable : ShapeDrawable
    {
        private Color _fillColor;
        private Color _borderColor;
        private float _borderWidth;

        public CalloutFrameDrawable(Shape shape, Color fillColor, Color borderColor, float borderWidth) : base(shape)
        {
            _fillColor = fillColor;
            _borderColor = borderColor;
            _borderWidth = borderWidth;
        }

        protected override void OnDraw(Shape shape, Canvas canvas, Paint paint)
        {
            paint.AntiAlias = true;
            paint.SetStyle(Paint.Style.FillAndStroke);

            paint.Color = _fillColor;
            shape.Draw(canvas, paint);

            // A zero or negative width skips the border pass, leaving only the fill.
            if (_borderWidth > 0)
            {
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = _borderColor;
                paint.StrokeWidth = _borderWidth;
                shape.Draw(canvas, paint);
            }
        }
    }
}
