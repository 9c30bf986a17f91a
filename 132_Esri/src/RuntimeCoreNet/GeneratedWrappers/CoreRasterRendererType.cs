/*
 * Tags raster renderer kinds with codes 0 to 5; a default-initialized value reads as
 * RasterRenderer.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRasterRendererType
  {
      RasterRenderer = 0,
      BlendRenderer = 1,
      ColormapRenderer = 2,
      HillshadeRenderer = 3,
      RGBRenderer = 4,
      StretchRenderer = 5,
  }
}
