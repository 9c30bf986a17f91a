// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Exposes one IUnknown-based method that assigns an IStringArray of names to a given field
    /// name, with the name passed as a BSTR and the array as an interface pointer; calls go by
    /// vtable position, so a member inserted above it would redirect every call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9DBF3696-7FD1-45A6-A2B2-2B7301868548"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAClassDefinitionEdit
    {
        void set_CandidateFieldNames([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName, [ComAliasName("ESRI.ArcGIS.esriSystem.IStringArray")][In] IStringArray FieldNames);
    }
}
