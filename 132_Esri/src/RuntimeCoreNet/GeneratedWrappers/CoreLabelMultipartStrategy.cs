/*
 * Names how multipart features get labels; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelMultipartStrategy
  {
      Automatic = 0,
      LabelLargest = 1,
      LabelPerFeature = 2,
      LabelPerPart = 3,
      LabelPerSegment = 4,
  }
}
