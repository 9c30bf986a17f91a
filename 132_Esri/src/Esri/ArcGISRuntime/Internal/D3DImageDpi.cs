/*
 * Wraps D3DImage so that the single DPI used for both axes at construction can be read back later.
 */
using System.Windows.Interop;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class D3DImageDpi : D3DImage
  {
    public D3DImageDpi(float dpi)
        : base(dpi, dpi)
    {
      Dpi = dpi;
    }

    public float Dpi { get; }
  }
}
