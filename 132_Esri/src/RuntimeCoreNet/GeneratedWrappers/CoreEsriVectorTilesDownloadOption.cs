/*
 * Two choices for which vector tile service a download uses, fixed at 0 and 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreEsriVectorTilesDownloadOption
{
    UseOriginalService = 0,
    UseReducedFontsService = 1,
}
