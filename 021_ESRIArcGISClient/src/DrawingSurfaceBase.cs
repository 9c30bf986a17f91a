/*
 * Defines the abstract contract for a map drawing surface: building its UI element, sizing, the
 * view transform, layer ordering, spatial reference, hit testing and wrap-around. Dispose and the
 * finalizer both call the virtual Dispose(bool), which subclasses override.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
internal abstract class DrawingSurfaceBase : IDisposable
{
public abstract System.Windows.UIElement CreateRenderSurface(INativeMapOwner owner);
public abstract void SetSize(int width, int height);
public abstract void SetMapScaleRotationAndCenter(double mapAnchorX, double mapAnchorY, double unitsPerPixel, double rotation, MapAnimationFlags animating);
public abstract bool AddLayer(int index, Layer layer);
public abstract bool FindIndexAndAddLayer(Layer layer, IList<Layer> collection);
public abstract void RemoveLayer(Layer layer);
public abstract void UpdateLayer(Layer layer);
public abstract void MoveLayer(int oldIndex, int newIndex);
public abstract void SetSpatialReference(SpatialReference spatialReference);
public abstract IEnumerable<long> HitTestSynchronous(IHittableNativeLayer layer, Point point, double hitWidth, double hitHeight, int maxHits);
public abstract void SetWrapAround(bool value);

public void Dispose()
{
    Dispose(true);
    // Called after Dispose(true) so the finalizer won't run Dispose(false) on an already released
    // object.
    GC.SuppressFinalize(this);
}

/// <summary>
/// Empty here; disposing is true only when the call comes from Dispose().
/// </summary>
protected virtual void Dispose(bool disposing)
{
}

~DrawingSurfaceBase()
{
    // Passes false because managed objects may already be finalized when this runs.
    Dispose(false);
}
}
}
