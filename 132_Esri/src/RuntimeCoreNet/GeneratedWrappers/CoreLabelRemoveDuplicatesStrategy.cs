/*
 * Names the scope for removing duplicate labels; the default is Automatic, and None is 4.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelRemoveDuplicatesStrategy
  {
      Automatic = 0,
      All = 1,
      FeatureType = 2,
      LabelClass = 3,
      None = 4,
  }
}
