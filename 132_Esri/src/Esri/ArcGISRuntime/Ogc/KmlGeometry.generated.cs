using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>Geometry objects are defined in KML to allow conveying of 3-dimensional, 2-dimensional, and 1-dimensional location information.</summary>
	public class KmlGeometry : System.IEquatable<KmlGeometry>
	{
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreKMLGeometry _coreReference;
		internal RuntimeCoreNet.GeneratedWrappers.CoreKMLGeometry CoreKmlGeometry { get { return _coreReference; } }
		/// <summary>
		/// This lock is shared with subclasses so that their lazy values use the same lock as
		/// Geometry.
		/// </summary>
		private protected readonly object _thisLock = new object();
		private Esri.ArcGISRuntime.Geometry.Geometry _lazyGeometry;

		/// <summary>
		/// Only this assembly can derive from or construct this class. Callers get instances
		/// through CreateFromCore, which picks the matching subclass.
		/// </summary>
		private protected KmlGeometry(RuntimeCoreNet.GeneratedWrappers.CoreKMLGeometry coreGeometry)
		{
			_coreReference = coreGeometry;
		}

		[return: NotNullIfNotNull("coreGeometry")]
		internal static KmlGeometry CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreKMLGeometry coreGeometry)
		{
			if (coreGeometry == null)
				return null;
			// Model, multi-geometry, track and multi-track cores get their own wrapper types. Any
			// other core geometry becomes a plain KmlGeometry.
			if (coreGeometry is RuntimeCoreNet.GeneratedWrappers.CoreKMLModel coreModel)
				return KmlModel.CreateFromCore(coreModel);
			if (coreGeometry is RuntimeCoreNet.GeneratedWrappers.CoreKMLMultiGeometry mg)
				return KmlMultiGeometry.CreateFromCore(mg);
			if (coreGeometry is RuntimeCoreNet.GeneratedWrappers.CoreKMLTrack t)
				return KmlTrack.CreateFromCore(t);
			if (coreGeometry is RuntimeCoreNet.GeneratedWrappers.CoreKMLMultiTrack mt)
				return KmlMultiTrack.CreateFromCore(mt);
			return new KmlGeometry(coreGeometry);
		}

        /// <summary>Gets the geometry to display.</summary>
        /// <remarks>The geometry only includes elevation if the KmlAltitudeMode is ClampToSeaFloor, RelativeToSeaFloor, or Absolute</remarks>
		public Esri.ArcGISRuntime.Geometry.Geometry Geometry
		{
			get
			{
				// Converted once and cached, so later reads return the same Geometry instance.
				return RuntimeLazy.GetNonNull(ref _lazyGeometry, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null));
			}
		}

        /// <summary>Gets whether the geometry should be stretched from the ground (or from groundElevation if AltitudeMode is ClampToSeaFloor or RelativeToSeaFloor) up to the Z value of the coordinate.</summary>
        /// <remarks>
        /// IsExtruded can only be true if the path AltitudeMode is Absolute, RelativeToSeaFloor, or ClampToSeaFloor.
        /// Because MultiTrack does not have a collection of Placemarks, it does not have its own Extruded member.
        /// All other types of KmlGeometry have an Extruded member, which specifies whether to connect the path to the ground.
        /// If Extruded is true, colored lines (extrusions) are drawn from the path down to the ground to create a curtain.
        /// </remarks>
		public bool IsExtruded
		{
			get
			{
				return _coreReference.IsExtruded;
			}
		}

        /// <summary>Gets whether the geometry should be clamped to the ground elevation if it is outdoors, or the floor's elevation if it is indoors.</summary>
		public bool IsTessellated
		{
			get
			{
				return _coreReference.IsTessellated;
			}
		}

        /// <summary>Gets the altitude mode of the geometry.</summary>
		public KmlAltitudeMode AltitudeMode
		{
			get
			{
				return (KmlAltitudeMode)_coreReference.AltitudeMode;
			}
		}

        /// <summary>Gets the type of this geometry.</summary>
		public KmlGeometryType Type
		{
			get
			{
				return (KmlGeometryType)_coreReference.Type;
			}
		}

		public bool Equals(KmlGeometry other)
		{
			// Equality is decided by the core objects, so two different wrappers around equal
			// cores compare equal. Null is never equal.
			return other is not null && CoreKmlGeometry.IsEqual(other.CoreKmlGeometry);
		}

		public override bool Equals(object other)
		{
			return Equals(other as KmlGeometry);
		}

		public override int GetHashCode()
		{
			// The hash comes from the core's hash, which keeps it consistent with Equals for use
			// in dictionaries and sets.
			return CoreKmlGeometry.Hash().GetHashCode();
		}
	}
}
