// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Which axis a coordinate value lies on: X (longitude) or Y (latitude).
    /// </summary>
    [Guid("7FA51D2C-2FA1-450C-B4CC-6ED571B481C4")]
    public enum pltsCoordinateType
    {
        pltsXCoordinate = 0,
        pltsYCoordinate = 1,
        pltsLongitude = pltsXCoordinate,
        pltsLatitude = pltsYCoordinate,
        X = pltsXCoordinate,
        Y = pltsYCoordinate
    }
}
