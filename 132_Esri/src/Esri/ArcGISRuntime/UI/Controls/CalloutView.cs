using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using CoreGraphics;
using System.ComponentModel;
using UIKit;

namespace Esri.ArcGISRuntime.UI.Controls
{
	/// <summary>
	/// UIView that draws a rectangular callout balloon under its content view and follows a
	/// CalloutStyle.
	/// </summary>
	internal class CalloutView : UIView
	{
		private object _thisLock = new object();

		private WeakEventListener<CalloutView, object, PropertyChangedEventArgs> _calloutStyleWeakEventListener;

		private CalloutLeaderPosition? _currentLeaderPosition;

		private UIView _contentView;
		private CalloutStyle _calloutStyle;
		private MapPoint _anchorPoint;
		private bool isOpen;

		/// <summary>
		/// Constructs a new CalloutView. This constructor is for internal use only.
		/// </summary>
		/// <param name="content">The content view for the callout.</param>
		/// <param name="anchor">The anchor point for the callout.</param>
		/// <param name="leaderOffset">The offsetPoint for the leader.</param>
		public CalloutView(UIView content, MapPoint anchor, CGPoint leaderOffset)
		{
			// Basic layout
			this.BackgroundColor = UIColor.Clear;
			this.Layer.CornerRadius = 4;
			this.Layer.ShadowOpacity = 0.4f;
			this.Layer.ShadowOffset = new CGSize(1, 2);

			//Ensure the call out stays within the viewing bounds
			this.Layer.MasksToBounds = true;

			//Set the external properties
			this.ContentView = content;
			this.AnchorPoint = anchor;
			this.LeaderOffset = leaderOffset;

			//Set the style to match the current CalloutStyle
			UpdateStyleProperties();
		}

		#region Internal properties

		public UIView ContentView
		{
			set
			{
				// Swapping the content view is serialized under a lock. The getter-less setters
				// mean the view only ever writes this field.
				lock (_thisLock)
				{
					// Remove the old content view
					if (_contentView != null)
					{
						_contentView.RemoveFromSuperview();
					}

					// Store the content view
					_contentView = value;

					// Add the view to the canvas view
					this.AddSubview(_contentView);

					// Request a refresh
					this.SetNeedsDisplay();
				}
			}
		}

		public CalloutStyle CalloutStyle
		{
			set
			{
				// Unhook from changes any existing callout style
				if (_calloutStyle != null)
				{
					UnhookStyleChangeHandler();
				}

				// Store the new callout style
				_calloutStyle = value;

				// Hook into changes of the new callout style
				if (_calloutStyle != null)
				{
					// Hook into changes of the new callout style
					HookStyleChangeHandler();

					// Ensure the style matches the style
					UpdateStyleProperties();
				}

				// update it based on the new style
				UpdateStyleProperties();
			}
		}

		public CGPoint LeaderOffset { get; set; }

		public MapPoint AnchorPoint
		{
			set
			{
				_anchorPoint = value;

				//Request a refresh
				SetNeedsDisplay();
			}
		}

		public bool IsOpen
		{
			get
			{
				return isOpen;
			}
			set
			{
				isOpen = value;
			}
		}

		public CGRect Viewport { get; set; }

		public CGPoint ScreenAnchorPoint { get; set; }

		#endregion

		#region Public methods

		/// <summary>
		/// Draw requests
		/// </summary>
		/// <param name="rect"></param>
		public override void Draw(CGRect rect)
		{
			//Get the current canvas context-- if this returns null, we can't draw anything
			var _drawContext = UIGraphics.GetCurrentContext();
			if (_drawContext == null)
			{
				return;
			}

			// Ensure the content view was set to the correct bounds
			_contentView.Frame = Bounds;
			// Draw throws if ContentView was never set, because _contentView is dereferenced here
			// without a check.
			_contentView.Bounds = rect;

			// Only draw if the callout is to be visible
			if (isOpen)
			{
				// Draw the balloon
				DrawCalloutBalloon(rect);

				// Draw the content
				_contentView.Draw(rect);
			}
		}

		public override void LayoutSubviews()
		{
			//Call off to the base
			base.LayoutSubviews();

			//Set the bounds of the content to conform to the constraint of the CalloutView
			if (_calloutStyle != null)
			{
				// Shrinks the content on all sides by the style's axial margin. For example, a
				// 100x50 view with a margin of 5 gives 90x40.
				_contentView.Frame = this.Bounds.Inset((float)_calloutStyle.AxialMargin, (float)_calloutStyle.AxialMargin);
			}
		}

		/// <summary>
		/// The function to dismiss the callout
		/// </summary>
		public void Dismiss()
		{
			this.isOpen = false;
		}

		#endregion

		#region Private methods

		private void DrawCalloutBalloon(CGRect drawArea)
		{
			//Get the current canvas context-- if this returns null, we can't draw anything
			var _drawContext = UIGraphics.GetCurrentContext();
			if (_drawContext == null || _calloutStyle == null)
			{
				return;
			}

			//Perform a style check
			UpdateStyleProperties();

			//get whether the leader position should be left, right, or center
			CalloutLeaderPosition _leaderPos = (_currentLeaderPosition == null) ? CalloutLeaderPosition.Lower : _currentLeaderPosition.Value;

			//Balloon Area Calculation
			nfloat _balloonLeft = drawArea.Left;
			nfloat _balloonTop = drawArea.Top;

			//Different from Android and WPF as callout stays at the bottom of the GeoView
			nfloat _balloonBottom = this.Viewport.Height - LeaderOffset.Y;
			_balloonTop = _balloonBottom - drawArea.Height;

			//Balloon Right Calculations
			nfloat _balloonRight = _balloonLeft + drawArea.Width;

			//Account for any corner buffering
			var _cornerBuffer = 2 * _calloutStyle.CornerRadius;

			//Distinct from Android and WPF balloon creation logics, as callout anchor is fixed
			switch (_leaderPos)
			{
				case CalloutLeaderPosition.Auto:

					break;

				case CalloutLeaderPosition.Center:
					// Centers the balloon horizontally on the screen anchor. For example, an
					// anchor at X 200 with a width of 100 gives a left edge of 150.
					_balloonLeft = ScreenAnchorPoint.X - drawArea.Width / 2;
					_balloonRight = _balloonLeft + drawArea.Width;
					break;

				case CalloutLeaderPosition.Lower:

					break;
			}

			//Account for the corner buffers so that the content lines up with the balloon
			var _balloonHeight = (drawArea.Height <= 0) ? 1 : drawArea.Height;
			var _balloonWidth = (drawArea.Width <= 0) ? 1 : drawArea.Width;


			//Build up the balloon path
			var _middlePath = new CGPath();
			//D->C                  
			_middlePath.MoveToPoint(new CGPoint(_balloonRight, _balloonBottom));
			//C->B
			_middlePath.AddLineToPoint(new CGPoint(_balloonLeft, _balloonBottom));

			//B->A                      
			_middlePath.AddLineToPoint(new CGPoint(_balloonLeft, _balloonTop));
			//A->D   
			_middlePath.AddLineToPoint(new CGPoint(_balloonRight, _balloonTop));

			//Setup the style of the callout
			_drawContext.SetShadow(new CGSize(_calloutStyle.ShadowOffset), _calloutStyle.ShadowBlur, _calloutStyle.ShadowColor.AsCGColor());
			_drawContext.SetFillColor(_calloutStyle.FillColor.AsCGColor());
			_drawContext.AddPath(_middlePath);
			_drawContext.FillPath();

			//Create the stroke path
			_middlePath = new CGPath();
			_middlePath.MoveToPoint(new CGPoint(_balloonRight, _balloonBottom));
			_middlePath.AddLineToPoint(new CGPoint(_balloonLeft, _balloonBottom));
			_middlePath.AddLineToPoint(new CGPoint(_balloonLeft, _balloonTop));
			_middlePath.AddLineToPoint(new CGPoint(_balloonRight, _balloonTop));

			//Stroke style of the callout
			_drawContext.AddPath(_middlePath);
			_drawContext.SetStrokeColor(_calloutStyle.StrokeColor.AsCGColor());
			_drawContext.SetLineWidth(_calloutStyle.StrokeWidth);
			_drawContext.DrawPath(CGPathDrawingMode.Stroke);
		}

		#region Style Handling

		/// <summary>
		/// Function to ensure the callout matches the given style
		/// </summary>
		private void UpdateStyleProperties()
		{
			// Check to see if a callout style exists and settings apply the new properties
			if (_calloutStyle != null)
			{
				// Ensure the view is drawing to match the specified style
				// NOTE: we're not using palette colors explicity here on account of styling, since these aren't part of the palette (they're kind of unrelated with calloutstyle)
				if ((int)(this.Layer.BorderWidth * 100) != (int)(_calloutStyle.StrokeWidth * 100))
				{
					this.Layer.BorderWidth = (float)_calloutStyle.StrokeWidth;
					this.BackgroundColor = UIColor.Clear;

					this.SetNeedsDisplay();
				}

				if (_contentView != null)
				{
					// Ensure the content view has a good margin
					_contentView.Layer.BorderWidth = (float)_calloutStyle.AxialMargin;
					_contentView.Frame = Bounds.Inset((float)_calloutStyle.AxialMargin, (float)_calloutStyle.AxialMargin);
				}
			}
		}

		private void HookStyleChangeHandler()
		{
			_calloutStyleWeakEventListener = new WeakEventListener<CalloutView, object, PropertyChangedEventArgs>(this)
			{
				OnEventAction = (instance, source, eventArgs) => instance.CalloutStyle_PropertyChanged(source, eventArgs),
				OnDetachAction = (weakEventListener) => _calloutStyle.PropertyChanged -= weakEventListener.OnEvent
			};

			_calloutStyle.PropertyChanged += _calloutStyleWeakEventListener.OnEvent;
		}

		private void UnhookStyleChangeHandler()
		{
			if (_calloutStyleWeakEventListener != null)
			{
				_calloutStyleWeakEventListener.Detach();
				_calloutStyleWeakEventListener = null;
			}
		}

		private void CalloutStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateStyleProperties();
		}

		#endregion // Style Handling

		#endregion
	}
}
