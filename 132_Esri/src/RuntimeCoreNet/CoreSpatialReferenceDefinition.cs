/*
 * Holds two integer ids and a text field for a spatial reference.
 */
namespace RuntimeCoreNet
{
  internal struct CoreSpatialReferenceDefinition
  {
    internal int Id;
    internal int VcsId;
    internal string Text;
  }
}
