using System;
using System.Linq;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the native core's JSON readers, over CoreJsonNativeMethods.
    /// </summary>
    internal static class CoreJson
    {
        /// <summary>
        /// Reads a graphic's JSON into native objects; any part the JSON lacks comes back null.
        /// </summary>
        internal static void FromGraphicJson(string json, CoreFieldDefinition[] fieldDefinitions, out ICoreGeometry geometry,
            out CoreSpatialReference spatialReference, out CoreAttributes attributes, out ICoreSymbol symbol)
        {
            IntPtr[] fields = fieldDefinitions == null ? null : fieldDefinitions.Select(f => f.GetPtr()).ToArray();
            IntPtr pGeometry, pSpatialReference, pAttributes, pSymbol;
            CoreGeometryType geometryType;
            CoreSymbolType symbolType;
            Interop.HandleException(CoreJsonNativeMethods.CoreJson_FromGraphicJson(json, fields, fields == null ? 0 : fields.Length,
                out pGeometry, out geometryType, out pSpatialReference, out pAttributes, out pSymbol, out symbolType));
            geometry = pGeometry == IntPtr.Zero ? null : CoreGeometryHelper.create_geometry(pGeometry, geometryType);
            spatialReference = pSpatialReference == IntPtr.Zero ? null : new CoreSpatialReference(pSpatialReference);
            attributes = pAttributes == IntPtr.Zero ? null : new CoreAttributes(pAttributes);
            symbol = pSymbol == IntPtr.Zero ? null : CoreSymbolHelper.CreateSymbol(pSymbol, symbolType);
        }
    }
}
