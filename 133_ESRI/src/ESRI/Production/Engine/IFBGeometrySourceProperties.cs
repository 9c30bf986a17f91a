// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Where a feature-builder geometry came from: the source dataset, feature and interpreter.
    /// </summary>
    [Guid("E1E729D8-F76C-415D-80CF-6E81EB118AE8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFBGeometrySourceProperties
    {
        string Label { get; set; }
        IName SourceDataset { get; set; }
        int OID { get; set; }
        string GFID { get; set; }
        string InterpreterCLSID { get; set; }
        bool IsValidMatch { get; }
        IPropertySet ListProperties();
    }
}
