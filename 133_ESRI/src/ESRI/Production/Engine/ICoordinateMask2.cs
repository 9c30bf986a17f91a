// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A coordinate mask that holds an X/Y pair in a spatial reference and their masked texts.
    /// </summary>
    [Guid("37EB6833-7FCA-48F8-9157-B67A68383092"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICoordinateMask2
    {
        string Name { get; set; }
        string LatitudeDisplayMask { get; set; }
        string LongitudeDisplayMask { get; set; }
        void put_X(double XCoordinate);
        void put_Y(double YCoordinate);
        void put_SpatialReference(ISpatialReference ipSpatailReference);
        void put_XYSpatialReference(double XCoordinate, double YCoordinate, ISpatialReference ipSpatailReference);
        void put_MaskX(string strMaskX);
        void put_MaskY(string strMaskY);
        double get_X();
        double get_Y();
        ISpatialReference get_SpatialReference();
        string get_MaskX();
        string get_MaskY();
        bool Validate(string strInputValue, pltsCoordinateType CoordinateType);
        int Precision { get; set; }
        pltsCoordSysType Type { get; }
    }
}
