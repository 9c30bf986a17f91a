/*
 * Declares a COM interop view of a terrain renderer that extends ITerrainRenderer. The interface
 * is IUnknown-based, so .NET does not place inherited members in its vtable. Every base member is
 * therefore redeclared here with new, in the slot order the native object expects.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

[ComImport, Guid("0A7EA67A-3C04-4204-9FCC-BC56D18C773A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITerrainRenderer2 : ITerrainRenderer
{
    #region Shadowed Methods and Properties
    #region Methods
    /// <summary>
    /// These members must keep this exact order and signature, because calls bind by vtable
    /// position. Moving or removing one shifts every later slot and sends calls to the wrong native
    /// method.
    /// </summary>
    new void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    new void Copy([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ITinRenderer pSource);
    new bool CanRender();
    #endregion

    #region Properties
    [DispId(1610678275)]
    new ESRI.ArcGIS.Geodatabase.ITin Tin
    {
        [DispId(1610678275)] [return: MarshalAs(UnmanagedType.Interface)] get;
        [DispId(1610678275)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set;
    }

    [DispId(1610678277)]
    new string Name
    {
        [DispId(1610678277)] [return: MarshalAs(UnmanagedType.BStr)] get;
        [DispId(1610678277)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    [DispId(1610678279)]
    new bool Visible
    {
        [DispId(1610678279)] get;
        [DispId(1610678279)] [param: In] set;
    }
    /// <summary>
    /// Terrain is also marked new, so it hides a base member too, and it holds the last slot. Any
    /// added member has to come after it.
    /// </summary>
    [DispId(1610743808)]
    new ESRI.ArcGIS.GeoDatabaseExtensions.ITerrain Terrain
    {
        [DispId(1610743808)] [return: MarshalAs(UnmanagedType.Interface)] get;
        [DispId(1610743808)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set;
    }
    #endregion
    #endregion

}
}

#pragma warning restore 1591
