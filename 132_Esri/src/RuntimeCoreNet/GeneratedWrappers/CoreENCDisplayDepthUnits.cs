/*
 * Three depth display units numbered from 1; a default zero matches no member.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreENCDisplayDepthUnits
    {
        Meters = 1,
        Feet = 2,
        Fathoms = 3,
    }
}
