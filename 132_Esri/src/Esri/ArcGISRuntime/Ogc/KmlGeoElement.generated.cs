using Esri.ArcGISRuntime.Data;
using System;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>Adapts a <see cref="Esri.ArcGISRuntime.Ogc.KmlNode"/> to act as a <see cref="Esri.ArcGISRuntime.Data.GeoElement"/>.</summary>
	public sealed class KmlGeoElement : GeoElement
	{

		[return: NotNullIfNotNull("coreKmlNode")]
		internal static KmlGeoElement CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreKMLNode coreKmlNode, SynchronizationContext context)
		{
			// A non-null node that is not a placemark makes this cast throw. A null node passes
			// the cast and yields null.
			KmlPlacemark coreNode = (KmlPlacemark)KmlNode.CreateFromCore(coreKmlNode, context);
			if (coreNode == null)
				return null;
			// The placemark's cached property values are cleared before it is wrapped for an
			// identify result.
			coreNode.ClearPropertyCacheOnIdentify();
			return new KmlGeoElement(coreNode);
		}

        /// <summary>
        /// Initializes a new KmlGeoElement from a KmlPlacemark
        /// </summary>
		public KmlGeoElement(KmlPlacemark kmlPlacemark) : base((RuntimeCoreNet.GeneratedWrappers.CoreKMLPlacemark)(kmlPlacemark ?? throw new ArgumentNullException(nameof(kmlPlacemark))).CoreNode)
		{
			// The null check runs inside the base-constructor argument, so a null placemark throws
			// before the base class is built.
			KmlNode = kmlPlacemark;
		}

        /// <summary>The KML Node associated to this instance.</summary>
        /// <remarks>   This will be a <see cref="KmlPlacemark"/> instance   </remarks>
        /// <since>200.2</since>
		public KmlNode KmlNode { get; }

        /// <summary>Gets the geometry of the GeoElement (a KmlPlacemark).</summary>
        /// <remarks>
        ///   Setting this is not supported.
        /// </remarks>
        /// <since>200.0</since>
		public override Esri.ArcGISRuntime.Geometry.Geometry Geometry
		{
			get
			{
				// This cast always succeeds, because KmlNode can only be set from a KmlPlacemark.
				return ((Ogc.KmlPlacemark)KmlNode).Geometry;
			}

			set
			{
				// The geometry comes from the placemark and is read-only here.
				throw new NotSupportedException("Setting Geometry of a KmlNode is not supported.");
			}
		}
	}
}
