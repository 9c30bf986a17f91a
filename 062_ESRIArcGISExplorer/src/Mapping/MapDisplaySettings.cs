using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// Display settings for a particular <see cref="MapDisplay"/>.
	/// </summary>

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class MapDisplaySettings
	{
		/// <summary>
		/// Holds the id of the thread that ran OnConstruction; it stays 0 until then, which
		/// EntryPoint treats as an object that was never initialized.
		/// </summary>
		private uint _threadId;
		private MapDisplay _mapDisplay;
		/// <summary>
		/// The handle is set once and never reassigned in this class; the settings are read and
		/// written through GetSetting and SetSetting.
		/// </summary>
		private readonly E3PropertiesHandle _ipE3Properties;

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		/// <summary>
		/// This must run before any property is used. It records the owning thread, initializes the
		/// environment and requires an STA thread, because every accessor later checks against the
		/// recorded id.
		/// </summary>
		private void OnConstruction()
		{
			_threadId = GetCurrentThreadId();
			Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// Every public getter and setter calls this first. Access is allowed only from the thread
		/// that constructed the object, and a zero id is reported separately so that a missing
		/// OnConstruction call is not mistaken for a cross-thread call.
		/// </summary>
		private void EntryPoint()
		{
			if (GetCurrentThreadId() != _threadId)
			{
				// A zero id means OnConstruction never ran. That is a construction error rather
				// than a threading error, so it gets its own exception.
				if (_threadId == 0)
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private void BaseClassOnly()
		{
		}

		#region Internal Members

		/// <summary>
		/// Owner of these settings. The VerticalExaggeration setter dereferences it without a null
		/// check, so it must be assigned before that setter is used.
		/// </summary>
		internal MapDisplay MapDisplay
		{
			get
			{
				return _mapDisplay;
			}
			set
			{
				_mapDisplay = value;
			}
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets the position of the navigator window.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public NavigatorPosition NavigatorPosition
		{
			get
			{
				EntryPoint();
				// The stored value comes back as an object and is unboxed to the enum. This works
				// only if the stored value is boxed as NavigatorPosition or as its underlying
				// integral type.
				object val = GetSetting("NavigatorPosition");
				NavigatorPosition rVal = (NavigatorPosition)val;
				return rVal;
			}
			set
			{
				EntryPoint();
				// The setter reads the current value first and writes only when it differs, so
				// assigning an equal value causes no native call. Each setter in this class
				// follows the same pattern, which means one extra read per assignment.
				if (this.NavigatorPosition != value)
					SetSetting("NavigatorPosition", value);
			}
		}

		/// <summary>
		/// Gets or sets the lighting for ambient light.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public double SunAmbientLight
		{
			get
			{
				EntryPoint();
				// This is a direct unbox, so the stored value must be exactly a boxed double. A
				// boxed float or int here would throw InvalidCastException rather than convert.
				double rVal = (double)GetSetting("SunAmbientLight");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunAmbientLight != value)
					SetSetting("SunAmbientLight", value);
			}
		}

		/// <summary>
		/// Sets the day/night option.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeOption
		{
			get
			{
				EntryPoint();
				// The stored value must be a boxed int. No range is checked here for the day/night
				// option or for any of the date and time parts below.
				int rVal = (int)GetSetting("SunTimeOption");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeOption != value)
					SetSetting("SunTimeOption", value);
			}
		}

		/// <summary>
		/// Sets the latitude of the sun.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public double SunLatitude
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("SunLatitude");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunLatitude != value)
					SetSetting("SunLatitude", value);
			}
		}

		/// <summary>
		/// Sets the longitude of the sun.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public double SunLongitude
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("SunLongitude");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunLongitude != value)
					SetSetting("SunLongitude", value);
			}
		}

		/// <summary>
		/// Sets the time of day hour for sun positioning.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeHour
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("SunTimeHour");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeHour != value)
					SetSetting("SunTimeHour", value);
			}
		}

		/// <summary>
		/// Sets the time of day minutes for sun positioning.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeMin
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("SunTimeMin");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeMin != value)
					SetSetting("SunTimeMin", value);
			}
		}

		/// <summary>
		/// Sets the time of day seconds for sun positioning.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeSec
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("SunTimeSec");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeSec != value)
					SetSetting("SunTimeSec", value);
			}
		}

		/// <summary>
		/// Sets the day for sun positioning.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeDay
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("SunTimeDay");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeDay != value)
					SetSetting("SunTimeDay", value);
			}
		}

		/// <summary>
		/// Sets the month for sun positioning.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeMonth
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("SunTimeMonth");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeMonth != value)
					SetSetting("SunTimeMonth", value);
			}
		}

		/// <summary>
		/// Sets the year for sun positioning.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int SunTimeYear
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("SunTimeYear");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SunTimeYear != value)
					SetSetting("SunTimeYear", value);
			}
		}

		/// <summary>
		/// Gets or sets whether the tooltips for the navigator are shown
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public bool ShowNavigatorToolTips
		{
			get
			{
				EntryPoint();
				// Boolean settings are unboxed the same way, so a null or non-bool stored value
				// throws at this cast.
				bool rVal = (bool)GetSetting("ShowNavigatorToolTips");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowNavigatorToolTips != value)
					SetSetting("ShowNavigatorToolTips", value);
			}
		}

		/// <summary>
		/// Gets or sets the density of the fog
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public double FogDensity
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("FogDensity");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (FogDensity != value)
					SetSetting("FogDensity", value);
			}
		}
		/// <summary>
		/// Gets or sets whether the mouse wheel zooms to the target.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public bool MouseWheelZoomIn
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("MouseWheelZoomIn");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (MouseWheelZoomIn != value)
					SetSetting("MouseWheelZoomIn", value);
			}
		}

		/// <summary>
		/// Gets or sets whether the mouse gestures are allowed.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public bool GestureEnabled
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("GestureEnabled");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (GestureEnabled != value)
					SetSetting("GestureEnabled", value);
			}
		}


		/// <summary>
		/// Gets or sets the mouse gesture sensitivity.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int MouseGestureSensitivity
		{
			get
			{
				EntryPoint();
				int rVal = (int)GetSetting("MouseGestureSensitivity");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (MouseGestureSensitivity != value)
					SetSetting("MouseGestureSensitivity", value);
			}
		}


		/// <summary>
		/// Gets or sets the mouse navigation speed
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public double MouseNavigationSpeed
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("MouseNavigationSpeed");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (MouseNavigationSpeed != value)
					SetSetting("MouseNavigationSpeed", value);
			}
		}

		/// <summary>
		/// This property has no summary. It follows the same get, compare, set pattern under the
		/// key "UseNorthPan".
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public bool UseNorthPan {
			get {
				EntryPoint();
				bool rVal = (bool)GetSetting ("UseNorthPan");
				return rVal;
			}
			set {
				EntryPoint ();
				if (UseNorthPan != value)
					SetSetting ("UseNorthPan", value);
			}
		}

		#endregion


		#endregion

		#region Public Members

		#region Public Properties

		/// <summary>
		/// The speed of animated navigation, in seconds.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public double AnimationTime
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("AnimationTime");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (AnimationTime != value)
					SetSetting("AnimationTime", value);
			}
		}

		/// <summary>
		/// The speed of animated navigation, in km.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public double AnimationHeight
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("AnimationHeight");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (AnimationHeight != value)
					SetSetting("AnimationHeight", value);
			}
		}
		/// <summary>
		/// Shows or hides the stars background.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowStars
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowStars");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowStars != value)
					SetSetting("ShowStars", value);
			}
		}

		/// <summary>
		/// Shows or hides the graticule.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowGraticule
		{
			get
			{
				EntryPoint();
				// The setting key differs from the property name, so a search by property name
				// will not find it. The same applies to PositionTextVisible, FogEnabled,
				// SunEnabled and DisplayUnit.
				bool rVal = (bool)GetSetting("GraticuleShow");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowGraticule != value)
					SetSetting("GraticuleShow", value);
			}
		}

		/// <summary>
		/// Shows or hides the position text.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowPositionText
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("PositionTextVisible");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowPositionText != value)
					SetSetting("PositionTextVisible", value);
			}
		}

		/// <summary>
		/// Shows or hides the target position.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowTargetPosition
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowTargetPosition");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowTargetPosition != value)
					SetSetting("ShowTargetPosition", value);
			}
		}

		/// <summary>
		/// Shows or hides the connection status.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowConnectionStatus
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowConnectionStatus");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowConnectionStatus != value)
					SetSetting("ShowConnectionStatus", value);
			}
		}

		/// <summary>
		/// Shows or hides the fog
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowFog
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("FogEnabled");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowFog != value)
					SetSetting("FogEnabled", value);
			}
		}

		/// <summary>
		/// Gets or sets whether sun lighting is shown.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowSunLighting
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("SunEnabled");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowSunLighting != value)
					SetSetting("SunEnabled", value);
			}
		}

		
		/// <summary>
		/// Shows or hides the halo.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowHalo
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowHalo");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowHalo != value)
					SetSetting("ShowHalo", value);
			}
		}

		/// <summary>
		/// Shows or hides the navigator.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowNavigator
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowNavigator");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowNavigator != value)
					SetSetting("ShowNavigator", value);
			}
		}

		/// <summary>
		/// Shows or hides the scale bar.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowScaleBar
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowScaleBar");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowScaleBar != value)
					SetSetting("ShowScaleBar", value);
			}
		}

		/// <summary>
		/// Shows or hides the northarrow
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool ShowNorthArrow
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("ShowNorthArrow");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (ShowNorthArrow != value)
					SetSetting("ShowNorthArrow", value);
			}
		}

		/// <summary>
		/// Toggles between using either metric or non-metric units.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool UsesMetricUnits
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("UsesMetricUnits");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (UsesMetricUnits != value)
					SetSetting("UsesMetricUnits", value);
			}
		}

		/// <summary>
		/// Avoids surface intersection when animating to targets in a 3D scene.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public bool AvoidSurface
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("AvoidSurface");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (AvoidSurface != value)
					SetSetting("AvoidSurface", value);
			}
		}

		/// <summary>
		/// Gets or sets the units the scale is shown in.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public DisplayUnits DisplayUnits
		{
			get
			{
				EntryPoint();
				// The key is the singular "DisplayUnit", while the property is the plural
				// DisplayUnits.
				object val = GetSetting("DisplayUnit");
				DisplayUnits rVal = (DisplayUnits)val;
				return rVal;
			}
			set
			{
				EntryPoint();
				if (this.DisplayUnits != value)
					SetSetting("DisplayUnit", value);
			}
		}

		/// <summary>
		/// The ratio of elevation above sea level to the distance from the globe center.
		/// </summary>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public double VerticalExaggeration
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("VerticalExaggeration");
				return rVal;
			}
			set
			{
				EntryPoint();
				// Comparing against the current value means dependent objects are updated only on
				// a real change. Both the graphics and the popups depend on the stored
				// exaggeration.
				if (VerticalExaggeration != value)
				{
					// The new value has to be stored before the updates below run, since graphics
					// and popup positions are recalculated from the exaggeration.
					SetSetting("VerticalExaggeration", value);
					// We need to notify the graphics to recalculate their Zs
					if (_mapDisplay.GraphicsInternal != null)
						_mapDisplay.GraphicsInternal.UpdateZ();

					// Popup alights to underlying points, so Z change needs to recalculate popup position
					if (_mapDisplay.PopupManager != null)
						_mapDisplay.PopupManager.ExaggerationChanged();
				}
			}
		}

		/// <summary>
		/// This is stored as a double under "FollowRouteDistance". No units or range are enforced
		/// here.
		/// </summary>
		public double FollowRouteDistance
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("FollowRouteDistance");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (FollowRouteDistance != value)
					SetSetting("FollowRouteDistance", value);
			}
		}

		/// <summary>
		/// This is stored as a double under "FollowRouteAngle". The value is not normalized or
		/// range-checked here.
		/// </summary>
		public double FollowRouteAngle
		{
			get
			{
				EntryPoint();
				double rVal = (double)GetSetting("FollowRouteAngle");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (FollowRouteAngle != value)
					SetSetting("FollowRouteAngle", value);
			}
		}

		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool SpaceNavigator
		{
			get
			{
				EntryPoint();
				bool rVal = (bool)GetSetting("SpaceNavigator");
				return rVal;
			}
			set
			{
				EntryPoint();
				if (SpaceNavigator != value)
					SetSetting("SpaceNavigator", value);
			}
		}

		#endregion
		#endregion
	}
}
