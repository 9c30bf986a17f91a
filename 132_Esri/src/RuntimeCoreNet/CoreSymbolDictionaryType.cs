/*
 * Two symbol dictionary kinds with fixed values 0 and 1.
 */
namespace RuntimeCoreNet
{
  internal enum CoreSymbolDictionaryType
  {
     Mil2525c = 0,
     App6B = 1
  }
}
