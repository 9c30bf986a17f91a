/*
 * Geometric effect kinds; Unknown is -1, and zero means DashGeometricEffect.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometricEffectType
{
    Unknown = -1,
    DashGeometricEffect = 0,
}
