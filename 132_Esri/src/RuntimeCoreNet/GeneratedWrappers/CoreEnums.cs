/*
 * Declares internal enums, backed by int, for snapping and utility association settings. Every
 * member has an explicit value, so each case keeps its integer even if members are reordered.
 */
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreSnapSourceEnablingBehavior : int
    {
        Preserve = 0,
        SetFromRules = 1,
    }
    internal enum CoreSnapState : int
    {
        Unsnapped = 0,
        SnappedToFeature = 1,
        SnappedToGeometryGuide = 2,
    }
    internal enum CoreUtilityAssociationsFilterType : int
    {
        Attachment = 0,
        Connectivity = 1,
        Container = 2,
        Content = 3,
        Structure = 4,
    }
    internal enum CoreUtilityConnectivityPolicy : int
    {
        /// <summary>
        /// None is -1 here, while it is 0 in the container split policy. A default, zero-valued
        /// instance of this enum therefore means AnyVertex, not None.
        /// </summary>
        None = -1,
        AnyVertex = 0,
        EndVertex = 1,
    }
    internal enum CoreUtilityContainerSplitPolicy : int
    {
        None = 0,
        DoNotSplitContent = 1,
        SplitContent = 2,
    }
}
