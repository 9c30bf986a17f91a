/*
 * Keeps a per-thread default coordinate system. The first read on a thread sets it to WGS 1984,
 * and the environment's thread-cleanup event clears it again.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	internal sealed class CoordinateSystemDefault
	{
		[ThreadStatic]
		private static bool _initialised;

		[ThreadStatic]
		private static CoordinateSystem _defaultCoordinateSystem;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		private CoordinateSystemDefault()
		{
		}

		internal static CoordinateSystem Default
		{
			get
			{
				if (_defaultCoordinateSystem == null)
				{
					if (!_initialised)
					{
						// The handler is added only on the first read per thread. The _initialised
						// flag stops later reads from subscribing it again.
						Internal.Environment.ThreadCleanup += OnThreadCleanup;
						_initialised = true;
					}
					_defaultCoordinateSystem = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;
				}
				return _defaultCoordinateSystem;
			}
		}

		internal static void OnThreadCleanup(object sender, EventArgs args)
		{
			if (!_initialised)
			{
				return;
			}
			_defaultCoordinateSystem = null;
			_initialised = false;
			Internal.Environment.ThreadCleanup -= OnThreadCleanup;
		}
	}
}
