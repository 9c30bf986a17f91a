/*
 * Declares a COM interface that links schematic features to other objects in both directions. One
 * call goes from a single schematic feature to an enumeration of objects. The other goes from an
 * enumeration of objects to the schematic features found in a given layer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("680F3173-F06C-40F7-BA4A-A26D4CB20616")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFeatureLinker
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumObject FindObjectsFromSchematicFeature([In][MarshalAs(UnmanagedType.Interface)] ISchematicFeature Feature);

        /// <summary>
        /// CancelTracker is marked Optional, so the layer search may be called with only the object
        /// enumeration and the layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSchematicFeature FindSchematicFeaturesInLayerFromObjects([In][MarshalAs(UnmanagedType.Interface)] IEnumObject EnumObject, [In][MarshalAs(UnmanagedType.Interface)] ILayer Layer, [Optional][In][MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }
}
