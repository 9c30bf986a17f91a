// Written from its callers: the map grids (MapGrid, MapGrids, LatLonMapGrid) hand these to CoreMap.SetGrid.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// One setting of a map grid: which setting (Tag) and its integer value, laid out as the native
    /// struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CoreGridProperty
    {
        public CoreGridPropertyTag Tag;

        public Int32 Value;
    }
}
