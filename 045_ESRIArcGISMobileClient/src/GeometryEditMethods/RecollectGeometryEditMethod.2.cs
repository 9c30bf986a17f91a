namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
  using System;
  using System.Collections.Generic;
  using ESRI.ArcGIS.Mobile.Client.Pages;
  using ESRI.ArcGIS.Mobile.Geometries;
  using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
  using ESRI.ArcGIS.Mobile.Client.Tasks;

  /// <summary>
  /// Class that collects all the methods required to recollect geometry for a feature
  /// </summary>
  class RecollectGeometryEditMethod : GeometryEditMethod
  {
    Queue<Action> actions = new Queue<Action>();

    /// <summary>
    /// Initializes a new instance of the <see cref="RecollectGeometryEditMethod"/> class.
    /// </summary>
    internal RecollectGeometryEditMethod()
    {
      Name = Properties.Resources.RecollectGeometry;
    }

    /// <summary>
    /// Called when this geometry edit method is started
    /// </summary>
    protected override void OnStartGeometryEditMethod()
    {
      StepTitle = Properties.Resources.RecollectGeometry;
      // The prompt depends on the edit geometry's type, but the choice of collection methods below
      // depends on the feature's geometry type.
      if (this.Geometry.GeometryType == GeometryType.Point)
        StepDescription = Properties.Resources.MapclickorGPStodefineastartpoint;
      else
        StepDescription = Properties.Resources.MapclickorGPStodefineastartpolygon;

      // The existing shape is discarded at the start, so recollection always begins from an empty
      // geometry.
      this.Geometry.Clear();
      this.Status = CurrentGeometryEditOperationStatus.RecollectGeometry;
      // GPS vertex collection is always offered. Streaming is added only for lines and polygons,
      // since a point has no path to stream.
      this.GeometryCollectionMethods.Clear();
      this.GeometryCollectionMethods.Add(new GpsVertexGeometryCollectionMethod());
      if (this.Feature.Geometry.GeometryType == GeometryType.Polygon || this.Feature.Geometry.GeometryType == GeometryType.Polyline)
        GeometryCollectionMethods.Add(new GpsStreamingGeometryCollectionMethod());
      // Next is enabled even while the geometry is still empty.
      NextCommandCanExecute = true;
      OnGeometryEditMethodProgress(this.Geometry, GeometryEditOperationStatus.GeometryCleared);
    }

    /// <summary>
    /// Called when this geometry edit method is progresses
    /// </summary>
    protected override void NextStepInGeometryEditOperation()
    {
      CollectGeometry();
    }

    private void CollectGeometry()
    {
      // The collected geometry replaces the feature's shape only when the user moves on, and an
      // empty one leaves the shape as it was. Next is disabled so the edit cannot complete twice.
      if (!this.Geometry.IsEmpty)
        this.Feature.Geometry = this.Geometry;
      NextCommandCanExecute = false;
      CompleteGeometryEdit();
    }
  }
}
