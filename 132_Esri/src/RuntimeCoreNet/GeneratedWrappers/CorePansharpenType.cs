/*
 * Names pansharpen methods; None is -1, so a default-initialized value reads as IHS, not None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePansharpenType
  {
      None = -1,
      IHS = 0,
      Brovey = 1,
      Mean = 2,
      Esri = 3,
      GramSchmidt = 4,
  }
}
