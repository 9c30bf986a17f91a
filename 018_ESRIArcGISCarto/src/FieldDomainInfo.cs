// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// `new FieldDomainInfo()` produces a FieldDomainInfoClass object through the ComImport and
    /// CoClass attributes, and only the IFieldDomainInfo members are exposed to callers.
    /// </summary>
    [ComImport, Guid("3EBC3A37-4542-49C1-AD64-A70B49E87F7E"), CoClass(typeof(FieldDomainInfoClass))]
    public interface FieldDomainInfo : IFieldDomainInfo
    {
    }
}
