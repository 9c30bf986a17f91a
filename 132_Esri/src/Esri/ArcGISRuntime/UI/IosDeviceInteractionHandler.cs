using System;
using Esri.ArcGISRuntime.Internal;
using ObjCRuntime;
using UIKit;

namespace Esri.ArcGISRuntime.UI
{
	/// <summary>
	/// Turns UIKit gesture recognizer callbacks into GeoView tap, pan, pinch, rotate and hold
	/// events. Pan, pinch and rotate exclude one another through the _is* flags.
	/// </summary>
	internal class IosDeviceInteractionHandler : UserInteractionHandler
	{
		#region private fields

		private double _translationDx = 0;
		private double _translationDy = 0;
		private double _lastPinchDistance = 0;
		private double _lastRotation = 0;

		private bool _isRotating;
		private bool _isPinching;
		private bool _isPanning;
		private nint _lastPanTouchCount;
		private nint _lastPinchTouchCount;

		/// <summary>
		/// The flick constants are declared here but are not read anywhere in this class.
		/// </summary>
		private const float _flickSpeedThreshold = 0.45f; //Unitless thresholding value
		private const int _flickSpeedToScreenCoordsFactor = 220; //Used to translate velocity to screen coordinates
		private const int _maxFlickGestureAge = 200; //ms

		private DeviceIndependentPointingDevice _device;
		private FlickCalculationHandler _flickCalculationHandler;

		/// <summary>
		/// One timer is shared by the pan and pinch end paths, so each end stops it before
		/// restarting it.
		/// </summary>
		private System.Timers.Timer _postPinchTimer; // Used to time between when the pinch has stopped and first velocity value (iOS 8+ only)

		//used to hold onto the attached action. Used so the handler can be removed correctly.
		private Action<UITapGestureRecognizer> _onSingleTapAction;
		private Action<UITapGestureRecognizer> _onDoubleTapAction;
		private Action<UIPinchGestureRecognizer> _onPinchAction;
		private Action<UIPanGestureRecognizer> _onPanAction;
		private Action<UILongPressGestureRecognizer> _onLongPressAction;
		private Action<UITapGestureRecognizer> _onTwoFingerTapAction;
		private Action<UIRotationGestureRecognizer> _onRotationAction;

		#endregion

		#region gesture handling functions

		private void OnSingleTap(UITapGestureRecognizer recognizer)
		{
			//get the location of the touch
			var _userLocation = recognizer.LocationInView(TargetView);

			// Taps report only on Ended, so a tap that is cancelled or fails raises nothing.
			if (recognizer.State == UIGestureRecognizerState.Ended)
			{
				//Instantiate the custom args
				var _args = new GeoViewInputEventArgs(_userLocation, null, _device) { Handled = false };

				//raise the onTap event
				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewTapped != null)
				{
					this.DesignatedControl.OnGeoViewTapped(this.DesignatedControl, _args);
				}
			}
		}

		private void OnDoubleTap(UITapGestureRecognizer recognizer)
		{
			//get the location of the touch
			var _userLocation = recognizer.LocationInView(TargetView);

			if (recognizer.State == UIGestureRecognizerState.Ended)
			{
				//Instantiate the custom args
				var _args = new GeoViewInputEventArgs(_userLocation, null, _device) { Handled = false };

				//raise the double tap handler
				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewDoubleTapped != null)
				{
					this.DesignatedControl.OnGeoViewDoubleTapped(this.DesignatedControl, _args);
				}
			}
		}

		/// <summary>
		/// Raises both a pinch event and a rotate event for each change. The rotate event reuses
		/// _lastRotation, so it carries whatever rotation was last stored rather than a delta.
		/// </summary>
		private void OnPinch(UIPinchGestureRecognizer recognizer)
		{
			//check the state
			if (_isPanning || _isRotating)
			{
				return;
			}

			//get the anchor
			var _userLocation = recognizer.LocationInView(TargetView);

			//NOTE: Big assumption is made here that the only way the pinch can have more than one touch is if targetview is a geoview
			if (recognizer.State == UIGestureRecognizerState.Began)
			{
				//The following lines help determine if we were previously pinching.
				//If we were, and we have lifted a finger off the screen (but not both), then
				//the pinch gesture gets annoyingly re-initialized with the other finger being assumed as the
				//initial location of the first finger. This leads to abrupt changes in GeoView navigation, especially
				//noticeable when zoomed in. There's a small period of time right after a pinch where you can
				//still drag the screen - this is the panning flag. This code stops a pinch from being reinitialized
				//if you still have a finger down (but also need to check if we were previously pinching since its possible
				//to get into the same state when a pinch lifts one finger and wants to pan with the remaining one)
				if (_isPanning && _isPinching && (int)_lastPanTouchCount == 1)
				{
					return;
				}

				//reset the last pinch distance
				_lastPinchDistance = 1.0;

				//reset the pinch flag to indicate we've started
				_isPinching = true;
				_lastPinchTouchCount = recognizer.NumberOfTouches;
			}
			else if (recognizer.State == UIGestureRecognizerState.Changed)
			{
				//Uses the same methodology as the pan gesture

				//if we were panning and we have lifted fingers
				if (_isPinching && (int)_lastPinchTouchCount == 2 && (int)recognizer.NumberOfTouches == 1)
				{
					return;
				}

				//get the delta in scale
				var _scaleDif = recognizer.Scale - _lastPinchDistance;

				//update the last pinch distance
				_lastPinchDistance = recognizer.Scale;

				//Instantiate the custom args
				var _args = new GeoViewManipulationInputEventArgs(_userLocation, null, _device, scale: _scaleDif, rotation: _lastRotation) { Handled = false };

				//raise the appropriate handler
				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewPinched != null)
				{
					this.DesignatedControl.OnGeoViewPinched(this.DesignatedControl, _args);

				}

				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewRotated != null)
				{
					this.DesignatedControl.OnGeoViewRotated(this.DesignatedControl, _args);
				}

			}
			else
			{
				// Any state other than Began or Changed (Ended, Cancelled, Failed) ends the pinch.
				EndPinchManipulation();
			}
		}

		//Centralised method to handle pinch gesture ending
		private void EndPinchManipulation()
		{
			//reset the pinch
			_lastPinchDistance = 0.0;

			// Velocity smoothing function initialisation
			// Begin by stopping the timer (default action)
			_postPinchTimer.Stop();

			// Fire an event when timer runs out
			_postPinchTimer.Elapsed += (object sender, System.Timers.ElapsedEventArgs e) =>
			{
				//Check that the flickCalcHandler hasn't been disposed (it may have if two manipulations are performed in quick succession)
				if (_flickCalculationHandler != null)
				{
					var pinchflick = _flickCalculationHandler.SmoothFlickGesture(DeviceMetrics.DeviceScale);
					// A smoothed speed at or below 0.15 is treated as no flick.
					if (pinchflick.Speed > 0.15)
					{
						var _pinchAnchor = _flickCalculationHandler.GetScreenAnchor();
						var evargs = new GeoViewManipulationInputEventArgs(_pinchAnchor, null, _device, scale: pinchflick.Speed, isFlick: true, flickDevice: pinchflick.TouchSource);
						if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewPinched != null)
						{
							this.DesignatedControl.OnGeoViewPinched(this.DesignatedControl, evargs);
						}
					}
				}
			};

			_postPinchTimer.Start();

			//NOTE: Comes back to the problem of explicitly having to know what is a geoview
			//reset the pan
			if (_isPanning && this.DesignatedControl is GeoView)
			{
				(this.DesignatedControl as GeoView).NavigationManager.IsManipulatingMap = false;
			}

			//update flags
			_isPinching = false;
			_isRotating = false;

			//Destroy the flick handler
			_flickCalculationHandler = null;
		}

		private void OnPan(UIPanGestureRecognizer recognizer)
		{
			//check the state
			if (_isPinching || _isRotating)
			{
				return;
			}

			var _userLocation = recognizer.LocationInView(TargetView);

			//check the alternate states
			if (recognizer.State == UIGestureRecognizerState.Began)
			{
				//The following lines help determine if we were previously panning.
				//If we were, and we have lifted a finger off the screen (but not both), then
				//the pan gesture gets annoyingly re-initialized with the other finger being assumed as the
				//initial location of the first finger. This leads to abrupt changes in GeoView navigation, especially
				//noticeable when zoomed in. There's a small period of time right after a pan where you can
				//still drag the screen - this is the panning flag. This code stops a pan from being reinitialized
				//if you still have a finger down.
				if (_isPanning && !_isPinching && (int)_lastPanTouchCount == 2)
				{
					return;
				}

				//reset the translation
				_translationDx = 0;
				_translationDy = 0;

				//flag that panning has started
				_isPanning = true;
				//store the number of fingers
				_lastPanTouchCount = recognizer.NumberOfTouches;

				//NOTE: Currently we assume managed the pan/pinch hard coded for GeoView but we should be doing something
				//more general
				if (this.DesignatedControl is GeoView)
				{
					(this.DesignatedControl as GeoView).NavigationManager.IsManipulatingMap = true;
				}

				//Initialise a velocity handler
				_flickCalculationHandler = new FlickCalculationHandler();

			}
			else if (recognizer.State == UIGestureRecognizerState.Changed)
			{
				//if we were pinching and we have lifted fingers
				if (_isPanning && !_isPinching && (int)_lastPanTouchCount == 2 && (int)recognizer.NumberOfTouches == 1)
				{
					return;
				}

				//don't start navigating unless we've travelled a minimum distance
				if (Math.Sqrt(Math.Pow(recognizer.TranslationInView(TargetView).X, 2) + Math.Pow(recognizer.TranslationInView(TargetView).Y, 2)) < 3)
				{
					return;
				}

				//calculate the delta over the supplied interval
				var _dx = recognizer.TranslationInView(TargetView).X - this._translationDx;
				var _dy = recognizer.TranslationInView(TargetView).Y - this._translationDy;

				//Instantiate the event data
				var _args = new GeoViewManipulationInputEventArgs(_userLocation, null, _device, rotation: _lastRotation) { Handled = false };

				//Add the current point
				_flickCalculationHandler.AddFlickPoint(_dx, _dy, ftime: (uint)(recognizer.Timestamp * 1000));

				//raise the appropriate handler
				if (_isPanning && this.DesignatedControl != null && this.DesignatedControl.OnGeoViewPanned != null)
				{
					this.DesignatedControl.OnGeoViewPanned(this.DesignatedControl, _args);
				}
					
				//update the translation
				_translationDx = recognizer.TranslationInView(TargetView).X;
				_translationDy = recognizer.TranslationInView(TargetView).Y;
			}
			else
			{
				EndPanManipulation();
			}
		}

		//Centralised function to reset the pan gesture state
		private void EndPanManipulation()
		{
			//reset the translation
			_translationDx = 0;
			_translationDy = 0;

			// Velocity smoothing function initialisation
			// Begin by stopping the timer (default action)
			_postPinchTimer.Stop();

			// Fire an event when timer runs out
			_postPinchTimer.Elapsed += (object sender, System.Timers.ElapsedEventArgs e) =>
			{
				//Check that the flickCalcHandler hasn't been disposed (it may have if two manipulations are performed in quick succession)
				if (_flickCalculationHandler != null)
				{
					var panflick = _flickCalculationHandler.SmoothFlickGesture(DeviceMetrics.DeviceScale);
					if (panflick.Speed > 0.15)
					{
						// Raises the pan flick only if _isPanning is still true when the timer
						// fires. It is cleared below, so that is normally not the case.
						var evargs = new GeoViewManipulationInputEventArgs(panflick.Position, null, _device, isFlick: true, flickDevice: panflick.TouchSource) { Handled = false };

						if (_isPanning && this.DesignatedControl != null && this.DesignatedControl.OnGeoViewPanned != null)
						{
							this.DesignatedControl.OnGeoViewPanned(this.DesignatedControl, evargs);
						}
					}
				}
			};

			_postPinchTimer.Start();

			//NOTE: we have to explicitly check if this is a geoview
			//reset the pan
			if (_isPanning && this.DesignatedControl is GeoView)
			{
				(this.DesignatedControl as GeoView).NavigationManager.IsManipulatingMap = false;
			}

			//update the flag
			_isPanning = false;

			//Destroy the flick handler
			_flickCalculationHandler = null;
		}

		private void OnLongPress(UILongPressGestureRecognizer recognizer)
		{
			var _userLocation = recognizer.LocationInView(TargetView);
			if (recognizer.State == UIGestureRecognizerState.Ended)
			{
				//Instantiate the custom args
				var _args = new GeoViewInputEventArgs(_userLocation, null, _device) { Handled = false };

				//raise the appropriate handler
				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewHold != null)
				{
					this.DesignatedControl.OnGeoViewHold(this.DesignatedControl, _args);
				}
			}
		}

		private void OnTwoFingerTap(UITapGestureRecognizer recognizer)
		{
			var _userLocation = recognizer.LocationInView(TargetView);
			if (recognizer.State == UIGestureRecognizerState.Ended)
			{
				//Instantiate the custom args
				var _args = new GeoViewInputEventArgs(_userLocation, null, _device) { Handled = false };

				//raise the appropriate handler
				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewTwoFingerTapped != null)
				{
					this.DesignatedControl.OnGeoViewTwoFingerTapped(this.DesignatedControl, _args);
				}
			}
		}

		/// <summary>
		/// Rotation is ignored while panning or pinching. Pinch itself also emits rotate events.
		/// </summary>
		private void OnRotate(UIRotationGestureRecognizer recognizer) 
		{
			if (_isPanning || _isPinching)
			{
				return;
			}

			//get the anchor
			var _userLocation = recognizer.LocationInView(TargetView);

			if (recognizer.State == UIGestureRecognizerState.Began)
			{
				//the following lines help determine if we were previously rotating 
				if (_isPanning && _isRotating && (int)_lastPanTouchCount == 1)
				{
					return;
				}

				//reset the last rotation
				_lastRotation = 0.0;

				//reset the rotation flag to indicate we've started rotating
				_isRotating = true;
				// The rotation gesture shares the pinch touch count used for the finger-lift
				// check.
				_lastPinchTouchCount = recognizer.NumberOfTouches;
			}
			else if (recognizer.State == UIGestureRecognizerState.Changed)
			{
				//As above, if we've lifted fingers we're no longer rotating
				if (_isRotating && (int) _lastPinchTouchCount == 2 && (int) recognizer.NumberOfTouches == 1)
				{
					return;
				}

				//get the delta in scale. The mechanical direction and axis is correct relative to Map exploration app
				var _rotationDif = -(recognizer.Rotation-_lastRotation);

				//update the last rotation
				_lastRotation = recognizer.Rotation;

				//Instantiate the custom args
				var _args = new GeoViewManipulationInputEventArgs(_userLocation, null, _device, scale: 0.0, rotation: _rotationDif) { Handled = false };

				//raise the appropriate handler
				if (this.DesignatedControl != null && this.DesignatedControl.OnGeoViewRotated != null)
				{
					this.DesignatedControl.OnGeoViewRotated(DesignatedControl, _args);
				}
			}
			else
			{
				EndManipulation();
			}
		}

		/// <summary>
		/// Ends a rotation by clearing all three gesture flags and IsManipulatingMap, whatever
		/// gesture set them.
		/// </summary>
		private void EndManipulation()
		{
			//reset the pinch
			_lastRotation = 0.0;

			//NOTE: we have to explicitly check if this is a geoview
			//Actually we have to set this false no matter what, because pinching is also applied in checking the override
			//reset the pan
			if (this.DesignatedControl is GeoView)
			{
				(this.DesignatedControl as GeoView).NavigationManager.IsManipulatingMap = false;
			}

			//update flags
			_isPinching = false;
			_isPanning = false;
			_isRotating = false;
		}

		#endregion

		public override bool SimulatesFlick
		{
			get { return false; }
		}
	}
}
