/*
 * Holds route input given directly as features or as a URL. RouteParameters stores one of these
 * for stops and barriers passed as features, map points or a Uri. Enumerating it simply walks the
 * Features sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal sealed class FeaturesAsFeature : Features, IEnumerable<Feature>
    {
        public FeaturesAsFeature()
        {
            Features = new List<Feature>();
        }

        public FeaturesAsFeature(IEnumerable<Feature> features)
        {
            // A null sequence becomes an empty list, so enumeration yields nothing instead of
            // failing.
            Features = features ?? new List<Feature>();
        }

        public FeaturesAsFeature(IEnumerable<Feature> features, bool hasZ, bool doNotLocateOnRestrictedElements)
        {
            Features = features ?? new List<Feature>();
            HasZ = hasZ;
            DoNotLocateOnRestrictedElements = doNotLocateOnRestrictedElements;
        }

        public FeaturesAsFeature(Uri url)
        {
            // Only Url is set here; Features, HasZ and the locate flag keep their defaults.
            Url = url;
        }

        public FeaturesAsFeature(Uri url, bool hasZ, bool doNotLocateOnRestrictedElements)
        {
            Url = url;
            HasZ = hasZ;
            DoNotLocateOnRestrictedElements = doNotLocateOnRestrictedElements;
            Features = new List<Feature>();
        }

        public IEnumerable<Feature> Features { get; set; }

        public Geometry.SpatialReference SpatialReference { get; set; }

        public Uri Url { get; set; }

        public bool HasZ { get; set; }

        public bool DoNotLocateOnRestrictedElements { get; set; }

        public bool CompressedRequest { get; set; }

        IEnumerator<Feature> IEnumerable<Feature>.GetEnumerator()
        {
            // Both enumerators hand back the underlying sequence's own enumerator. A lazy Select
            // passed in from RouteParameters is therefore re-run, creating new Graphic objects, on
            // each enumeration.
            return Features.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Features.GetEnumerator();
        }
    }
}
