using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Data
{
    internal sealed class UnknownGeoElement : GeoElement
    {
        // Constructor for wrapping around a pre-existing core element
        internal UnknownGeoElement(CoreElement element) : base((ICoreGeoElement)element)
        {
        }

        // Ensures no new UnknownGeoElement's are created if the core element is null
        [return: NotNullIfNotNull(nameof(coreElement))]
        internal static UnknownGeoElement? CreateFromCore(CoreElement coreElement)
        {
            if (coreElement is null)
            {
                return null;
            }
            else
            {
                return new UnknownGeoElement(coreElement);
            }
        }

        public override Geometry.Geometry Geometry
        {
            // Null-conditional access lets a missing core geo element produce whatever
            // CreateFromCore returns for null, rather than a null dereference.
            get => global::Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(CoreGeoElement?.Geometry);
            // Geometry is read-only for this element type; assigning it always throws.
            set => throw new NotSupportedException();
        }
    }
}
