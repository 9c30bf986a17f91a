// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imported COM interface with no members; the DataSetDefinition interface inherits it, so
    /// objects created through that coclass binding can be used as this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("63A8C38B-84CC-441E-8D54-98CD229789F9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetDef
    {
    }
}
