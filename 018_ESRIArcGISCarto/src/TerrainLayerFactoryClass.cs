/*
 * Declares a COM-imported layer factory class whose two extern methods run in the native component
 * registered under its Guid; each returns its layers as an IEnumLayer enumerator.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("E6BB7928-9163-4898-A2C2-14092773F394"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ]
    public class TerrainLayerFactoryClass : TerrainLayerFactory, ILayerFactory
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
