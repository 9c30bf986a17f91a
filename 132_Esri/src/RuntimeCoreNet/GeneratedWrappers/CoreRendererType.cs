/*
 * Tags renderer kinds, with Unknown at -1; a default-initialized value reads as
 * ClassBreaksRenderer.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRendererType
  {
      Unknown = -1,
      ClassBreaksRenderer = 0,
      DictionaryRenderer = 1,
      SimpleRenderer = 2,
      UniqueValueRenderer = 3,
      UnsupportedRenderer = 4,
      HeatmapRenderer = 5,
  }
}
