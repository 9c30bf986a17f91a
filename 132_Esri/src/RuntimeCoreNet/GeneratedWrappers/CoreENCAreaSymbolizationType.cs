/*
 * Two area symbolization styles numbered 4 and 5; a default zero matches neither.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreENCAreaSymbolizationType
    {
        Plain = 4,
        Symbolized = 5,
    }
}
