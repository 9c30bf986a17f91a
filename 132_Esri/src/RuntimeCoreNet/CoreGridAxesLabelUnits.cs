/*
 * Axis label units: plain metres is 0 and kilometres-and-metres is 1.
 */
namespace RuntimeCoreNet
{
    internal enum CoreGridAxesLabelUnits
    {
        Metres = 0,
        KilometresMetres = 1
    }
}
