/*
 * Two point symbolization styles numbered 1 and 2; a default zero matches neither.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreENCPointSymbolizationType
    {
        PaperChart = 1,
        Simplified = 2,
    }
}
