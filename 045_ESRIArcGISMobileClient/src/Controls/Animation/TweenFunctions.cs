namespace ESRI.ArcGIS.Mobile.Client.Controls.Animation
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Contains tween functions that can be used for affecting different types of
	/// animations.
	/// </summary>
	internal static class TweenFunctions
	{
		/// <summary>
		/// Easing equation function for a circular (sqrt(1-t^2)) easing out: decelerating
		/// from zero velocity.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseOutCirc(double t, double b, double c, double d)
        {
            // Normalizes t to 0..1 and then shifts it to -1..0, so sqrt(1 - t*t) rises from 0 to
            // 1. With b 0, c 100, d 4 and t 2, t becomes -0.5 and the result is 86.6.
            t /= d;
            t--;
            return c * Math.Sqrt(1 - t * t) + b;
        }

		/// <summary>
		/// Easing equation function for a circular (sqrt(1-t^2)) easing in/out: acceleration
		/// until halfway, then deceleration.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseInOutCirc(double t, double b, double c, double d)
        {
            // First half: t is 0..1. Second half: t - 2 is -1..0. Values outside 0..d take the
            // square root of a negative and give NaN. With c 100, d 4 and t 1, the result is 6.7.
            t /= d / 2;
            if (t < 1)
                return -c / 2 * (Math.Sqrt(1 - t * t) - 1) + b;

            t -= 2;
            return c / 2 * (Math.Sqrt(1 - t * t) + 1) + b;
        }

		/// <summary>
		/// Easing equation function for a quadratic (t^2) easing in/out: acceleration until
		/// halfway, then deceleration.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseInOutQuad(double t, double b, double c, double d)
        {
            // With c 100 and d 4: t 1 gives 50 * 0.25 = 12.5, and t 3 gives 87.5, so the curve is
            // symmetric about the midpoint value 50.
            t /= d / 2;
            if (t < 1)
                return c / 2 * t * t + b;

            t--;
            return -c / 2 * (t * (t - 2) - 1) + b;
        }

		/// <summary>
		/// Easing equation function for a quadratic (t^2) easing out: decelerating from zero velocity.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseOutQuad(double t, double b, double c, double d)
        {
            // With c 100, d 4 and t 2, t becomes 0.5 and the result is -100 * 0.5 * -1.5 = 75.
            t /= d;
            return -c * t * (t - 2) + b;
        }

		/// <summary>
		/// Easing equation function for a sinusoidal (sin(t)) easing in: accelerating from zero velocity.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseInSine(double t, double b, double c, double d)
        {
            // Equals c * (1 - cos) + b. With c 100 and t = d/2, the result is 29.3.
            return -c * Math.Cos(t / d * (Math.PI / 2)) + c + b;
        }

		/// <summary>
		/// Easing equation function for a sinusoidal (sin(t)) easing out: decelerating from zero velocity.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseOutSine(double t, double b, double c, double d)
        {
            // With c 100 and t = d/2, sin(pi/4) gives 70.7.
            return c * Math.Sin(t / d * (Math.PI / 2)) + b;
        }

		/// <summary>
		/// Easing equation function for a sinusoidal (sin(t)) easing in/out: accelerating until
		/// halfway, then decelerating.
		/// </summary>
		/// <param name="t">Current time.</param>
		/// <param name="b">Starting value.</param>
		/// <param name="c">Change in value.</param>
		/// <param name="d">Duration of animation.</param>
		/// <returns>The correct value.</returns>
        public static double EaseInOutSine(double t, double b, double c, double d)
        {
            // With t = d/2, cos is 0 and the result is exactly b + c/2.
            return -c / 2 * (Math.Cos(Math.PI * t / d) - 1) + b;
        }
	}
}
