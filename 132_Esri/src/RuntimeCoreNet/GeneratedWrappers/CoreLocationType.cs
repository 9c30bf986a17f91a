/*
 * Tags location kinds, with Unknown at -1; a default-initialized value reads as Location.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLocationType
  {
      Unknown = -1,
      Location = 0,
      NMEALocation = 1,
  }
}
