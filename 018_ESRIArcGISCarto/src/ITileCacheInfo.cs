/*
 * Declares COM access to tile cache settings. The tile grid size in columns and rows can be read
 * and written, and two parameterless calls ask the native object to compute resolutions and
 * scales.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{
using System;
using System.Runtime.InteropServices;


[ComImport, Guid("F92F8C28-7EFA-4DA3-A126-5F2D2F117280"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITileCacheInfo
{
    #region Methods
    void ComputeResolutions();
    #endregion

    #region Methods
    void ComputeScales();
    #endregion

    #region Properties
    /// <summary>
    /// TileCols and TileRows are plain int values passed by value, and the declaration places no
    /// range limit on them.
    /// </summary>
    int TileCols
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    int TileRows
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }
    #endregion
}
}

#pragma warning restore 1591
