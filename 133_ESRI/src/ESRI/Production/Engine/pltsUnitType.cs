// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Which units a units list offers: all of them, or map units only.
    /// </summary>
    [Guid("43E379DF-72D3-47F9-9E55-81756117AD58")]
    public enum pltsUnitType
    {
        pltsUTAll = 0,
        pltsUTMap = 1,
        // Further names the desktop add-in (081) uses.
        LinearMetric,
    }
}
