// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new CodedValueDomain() creates CodedValueDomainClass through the CoClass attribute; the
    /// empty body means callers see only the IDomain members.
    /// </summary>
    [ComImport, Guid("57E7CBA7-A138-446C-8602-C8EBA446CA49"), CoClass(typeof(CodedValueDomainClass))]
    public interface CodedValueDomain : IDomain
    {
    }
}
