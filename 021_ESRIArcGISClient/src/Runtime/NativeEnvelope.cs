/*
 * Carries an extent across the native boundary as four sequential doubles, converting from and to
 * the managed Envelope.
 */
using System.Runtime.InteropServices;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Runtime
{
  [StructLayout(LayoutKind.Sequential, Pack = 8)]
  internal struct NativeEnvelope
  {
    public double xmin;
    public double ymin;
    public double xmax;
    public double ymax;

    public NativeEnvelope(Envelope extent)
    {
      // A null extent becomes all zeros instead of throwing.
      if (extent == null)
      {
        xmin = ymin = xmax = ymax = 0;
      }
      else
      {
        xmin = extent.XMin;
        ymin = extent.YMin;
        xmax = extent.XMax;
        ymax = extent.YMax;
      }
    }

    /// <summary>
    /// The struct holds no spatial reference, so the caller supplies it when converting back.
    /// </summary>
    public Envelope ToEnvelope(SpatialReference sref)
    {
      return new Envelope(xmin, ymin, xmax, ymax) { SpatialReference = sref };
    }
  }
}
