using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client.Runtime
{
  /// <summary>
  /// The native tile layer entry points: the layer asks for tiles through the callback and gets
  /// their bytes through SetTile. Every call returns true on success.
  /// </summary>
  internal static class NativeTileLayerMethods
  {
    private const string Dll = "RuntimeCoreNET.dll";

    [DllImport(Dll, EntryPoint = "TileLayerCreate")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Create(int wkid, [MarshalAs(UnmanagedType.LPWStr), In] string wkt, NativeEnvelope fullExtent,
        double originX, double originY, int tileWidth, int tileHeight, double[] resolutions, int levelCount,
        TileCallback tileCallback, out IntPtr hLayer);

    [DllImport(Dll, EntryPoint = "TileLayerSetTile")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetTile(IntPtr hLayer, int level, int column, int row, byte[] imageBytes, int length);
  }
}
