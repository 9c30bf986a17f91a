/*
 * Swaps what an inner content host displays, optionally cross-fading from a picture of the old
 * content to the new one. For a fade, the old content is rendered to a bitmap and shown through
 * the snapshot shape's VisualBrush. The new content is then set, and a reusable storyboard
 * animates the snapshot's opacity from 1 to 0 and the host's from 0 to 1. When the storyboard
 * completes, the snapshot is collapsed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	public partial class TransitionContentControl: UserControl
	{
		private FadeTransition _fadeTransition = new FadeTransition();

		public TransitionContentControl()
		{
			InitializeComponent();

			// When the property holds no time span, fades last 0.15 seconds.
			if (!this.AnimationDuration.HasTimeSpan)
			{
				this.AnimationDuration = new Duration(TimeSpan.FromSeconds(0.15));
			}

			this._fadeTransition = new FadeTransition();
			// Hiding the snapshot on completion is what removes it after each fade.
			this._fadeTransition.Completed += new EventHandler(this.Storyboard_Completed);
		}

		public Duration AnimationDuration
		{
			get
			{
				return (Duration)GetValue(AnimationDurationProperty);
			}
			set
			{
				SetValue(AnimationDurationProperty, value);
			}
		}

		public void ShowContent(Object content)
		{
			this.ShowContent(content, TransitionType.None);
		}

		public void ShowContent(Object content, TransitionType transition)
		{
			// Reference comparison: showing the content already displayed does nothing, and no
			// snapshot is taken.
			if (content == this._contentControl.Content)
				return;

			// Every transition value other than Fade swaps immediately with no animation.
			if (transition != TransitionType.Fade)
			{
				SwapContent(content);
				return;
			}

			// The snapshot must be captured before the swap, because afterwards the host renders
			// the new content.
			CreateSnapshot(this._contentControl, this._snapshot);
			this._snapshot.Visibility = Visibility.Visible;

			SwapContent(content);
            this._fadeTransition.BeginTransition(this, this._snapshot.Name, this._contentControl.Name);
        }

		private void SwapContent(Object content)
		{
			this._contentControl.Content = null;
			this._contentControl.Content = content;
		}

		private void Storyboard_Completed(object sender, EventArgs e)
		{
			this._snapshot.Visibility = Visibility.Collapsed;
		}

		private abstract class TransitionStoryboard: Storyboard
		{
			public abstract void BeginTransition(TransitionContentControl parent, string oldContentName, string newContentName);
		}

		private class FadeTransition: TransitionStoryboard
		{
			private DoubleAnimationUsingKeyFrames _fadeOutAnimation;
			private DoubleAnimationUsingKeyFrames _fadeInAnimation;

			public override void BeginTransition(TransitionContentControl parent, string oldContentName, string newContentName)
			{
				this.Initialize();

				// Targets and duration are set on every call, so a changed AnimationDuration
				// applies to the next transition.
				Storyboard.SetTargetName(this._fadeOutAnimation, oldContentName);
				Storyboard.SetTargetProperty(this._fadeOutAnimation, new System.Windows.PropertyPath("(UIElement.Opacity)"));
				this._fadeOutAnimation.Duration = parent.AnimationDuration;

				Storyboard.SetTargetName(this._fadeInAnimation, newContentName);
				Storyboard.SetTargetProperty(this._fadeInAnimation, new System.Windows.PropertyPath("(UIElement.Opacity)"));
				this._fadeInAnimation.Duration = parent.AnimationDuration;

				this.Begin(parent);
			}

			private void Initialize()
			{
				// Key frames are built once on first use; later calls only retarget the same
				// animations.
				if (this._fadeOutAnimation != null)
					return;

				KeyTime time1 = KeyTime.FromPercent(0.0);
				KeyTime time2 = KeyTime.FromPercent(1.0);

				this._fadeOutAnimation = new DoubleAnimationUsingKeyFrames();
				this._fadeOutAnimation.KeyFrames.Add(new SplineDoubleKeyFrame(1.0, time1));
				this._fadeOutAnimation.KeyFrames.Add(new SplineDoubleKeyFrame(0.0, time2));
				// With Stop, opacities revert to their base values when the animation ends, so the
				// new content ends fully opaque.
				this._fadeOutAnimation.FillBehavior = FillBehavior.Stop;
				this.Children.Add(this._fadeOutAnimation);

				this._fadeInAnimation = new DoubleAnimationUsingKeyFrames();
				this._fadeInAnimation.KeyFrames.Add(new SplineDoubleKeyFrame(0.0, time1));
				this._fadeInAnimation.KeyFrames.Add(new SplineDoubleKeyFrame(1.0, time2));
				this._fadeInAnimation.FillBehavior = FillBehavior.Stop;
				this.Children.Add(this._fadeInAnimation);
			}
		}

		private void CreateSnapshot(FrameworkElement sourceElement, Shape targetShape)
		{
			// capture a snapshot from the old content
			RenderTargetBitmap bitmapRender = null;
			Size sourceSize;
			// For a zero-sized element no bitmap is made, and the image source stays null.
			if (sourceElement.ActualWidth > 0 && sourceElement.ActualHeight > 0)
			{
				sourceSize = new Size(sourceElement.ActualWidth, sourceElement.ActualHeight);
				// Sizes are truncated to whole pixels, so a width of 100.7 renders 100 pixels; at
				// 96 DPI one pixel matches one device-independent unit.
				bitmapRender = new RenderTargetBitmap((int)sourceSize.Width, (int)sourceSize.Height, 96.0, 96.0, PixelFormats.Pbgra32);
				bitmapRender.Render(sourceElement);
				bitmapRender.Freeze();
			}

            // image to show the snapshot
			Image image = new Image();
			image.Source = bitmapRender;

			// show snapshot that simulate the old content
			(((VisualBrush)targetShape.Fill)).Viewbox = new Rect(0, 0, sourceElement.ActualWidth, sourceElement.ActualHeight);
			(((VisualBrush)targetShape.Fill)).Visual = image;
		}

		public static DependencyProperty AnimationDurationProperty = DependencyProperty.Register("AnimationDuration", typeof(Duration), typeof(TransitionContentControl));
	}
}
