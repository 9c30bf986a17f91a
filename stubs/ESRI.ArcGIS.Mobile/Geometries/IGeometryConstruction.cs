// Stand-in for the mobile GIS SDK: IGeometryConstruction (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// Edit cursor of a geometry under construction: the current part and vertex, and the edits
    /// made at the cursor.
    /// </summary>
    public interface IGeometryConstruction
    {
        event EventHandler CurrentCoordinateIndexChanged;

        CoordinateCollection CurrentPart { get; }

        int CurrentCoordinateIndex { get; set; }

        void InsertCoordinateAfter(Coordinate coordinate);

        void MoveCurrentCoordinate(Coordinate coordinate);
    }
}
