/*
 * Kinds of edit result; Unknown is -1, so a default zero reads as FeatureEditResult.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreEditResultType
    {
        Unknown = -1,
        FeatureEditResult = 0,
        EditResult = 1,
    }
}
