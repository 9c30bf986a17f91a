// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// The CoClass attribute makes new EnumSchematicAlgorithm() build an
    /// EnumSchematicAlgorithmClass; its members all come from IEnumSchematicAlgorithm.
    /// </summary>
    [ComImport, Guid("6BA74D84-BF71-4D33-8A14-219EC348C839"), CoClass(typeof(EnumSchematicAlgorithmClass))]
    public interface EnumSchematicAlgorithm : IEnumSchematicAlgorithm
    {
    }
}
