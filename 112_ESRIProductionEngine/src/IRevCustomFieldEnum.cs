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
    /// Holds IRevErrorCustomField objects: Append takes one in, Next hands one back per call, and
    /// Reset takes no arguments. IRevSession.CustomFields returns this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("76F375F7-EFA6-4F50-9FB0-271DC443531C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCustomFieldEnum
    {
        void Append(IRevErrorCustomField ipCustomField);
        IRevErrorCustomField Next();
        void Reset();
    }
}
