/*
 * Tags selecting a grid property: animation behavior, or the MGRS and lat/lon axis settings.
 */
namespace RuntimeCoreNet
{
    internal enum CoreGridPropertyTag
    {
        AnimationBehaviour = 0,
        MgrsAxesLabelStyle = 1,
        MgrsAxesLabelUnits = 2,
        MgrsAxesScreenOffset = 3,
        LatLonAxesLabelStyle = 4,
        LatLonAxesLabelNotation = 5,
        LatLonAxesScreenOffset = 6
    }
}
