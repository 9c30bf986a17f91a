/*
 * Detaches every subview from a UIView and disposes each one, skipping null entries.
 */
using UIKit;
using Foundation;

namespace Esri.ArcGISRuntime.Internal
{
	internal static class NSExtensions
	{
		public static void ClearSubviews(this UIView view)
		{
			var _subviews = view.Subviews;
			if (_subviews != null)
			{
				// Counts down from the last index to zero.
				for (var _i = _subviews.Length; --_i >= 0; )
				{
					var _v = _subviews[_i];
					if (_v != null)
					{
						_v.RemoveFromSuperview();
						_v.Dispose();
					}
				}
			}
		}
	}
}
