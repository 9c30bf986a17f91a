/*
 * Names string field display options, with Unknown at -1; a default-initialized value reads as
 * SingleLine.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePopupStringFieldOption
  {
      Unknown = -1,
      SingleLine = 0,
      MultiLine = 1,
      RichText = 2,
  }
}
