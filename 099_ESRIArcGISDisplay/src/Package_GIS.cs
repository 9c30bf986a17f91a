/*
 * Declares two display enums: texture interpolation modes numbered 0 to 2, and resample ratio
 * types with explicit odd values.
 */
using System.Resources;

namespace ESRI.ArcGIS.Display
{
    public enum _esriTextureInterpolationMode
    {
        
        esriTexInterpolNearest = 0,
        
        esriTexInterpolBilinear = 1,
        
        esriTexInterpolMipMap = 2,
    }
    
    public enum esriResampleRatioType
    {
        
        /// <summary>
        /// The values skip even numbers, so casting an int such as 2 gives a value with no name.
        /// </summary>
        esriRasterOutputBest = 1,
        
        esriRasterOutputNormal = 3,
        
        esriRasterOutputDraft = 5,
    }
}
