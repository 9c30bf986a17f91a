/*
 * Abstract base for builders that produce a geometry of type T. Each subclass supplies the core
 * builder, and the extent, Z and M flags, emptiness, sketch validity and curve check are read from
 * that builder on every access. The spatial reference is fixed at construction.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;

public abstract class GeometryBuilder<T> where T : Geometry
{
  internal abstract CoreGeometryBuilder CoreGeometryBuilder { get; }
  
  public abstract T ToGeometry();

  private protected GeometryBuilder(SpatialReference sr)
  {
    SpatialReference = sr;
  }

  public SpatialReference SpatialReference { get; }

  public virtual Envelope Extent => Envelope.CreateFromCore(CoreGeometryBuilder.Extent, false, null)!;

  public virtual bool HasM => CoreGeometryBuilder.HasM;

  public virtual bool HasZ => CoreGeometryBuilder.HasZ;

  public virtual bool IsEmpty => CoreGeometryBuilder.IsEmpty;

  public virtual bool IsSketchValid => CoreGeometryBuilder.IsSketchValid;

  public bool HasCurves => CoreGeometryBuilder.HasCurves;

  public virtual void ReplaceGeometry(T geometry)
  {
    // A null geometry passes null through to the core builder.
    CoreGeometryBuilder.ReplaceGeometry(geometry?.CoreGeometry);
  }
}
