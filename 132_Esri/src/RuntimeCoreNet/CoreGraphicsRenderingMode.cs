/*
 * Rendering modes with explicit native values from 0 to 2.
 */
namespace RuntimeCoreNet
{
    internal enum CoreGraphicsRenderingMode
    {
        Static = 0,
        Dynamic = 1,
        Canvas = 2,
    }
}
