// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The kind of coordinate system a coordinate mask works in.
    /// </summary>
    [Guid("9126879B-E50E-41FC-BF7A-1632AFFDE16C")]
    public enum pltsCoordSysType
    {
        pltsUndefinedCoordSys = 0,
        PLTSCoordSys = 1,
        // Written from its callers: the coordinate system kinds a spatial reference chooser offers.
        PLTSCoordSys_Geographical = 2,
        PLTSCoordSys_Projected = 3,
        PLTSCoordSys_Both = 4
    }
}
