// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Wraps a single geodatabase IField: InitializeCustomField receives one and the Field getter
    /// returns one. IRevCustomFieldEnum stores and yields these objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("298CB59D-78DD-4164-9D6D-3330C2BB38A2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevErrorCustomField
    {
        IField Field { get; }
        void InitializeCustomField(IField ipField);
    }
}
