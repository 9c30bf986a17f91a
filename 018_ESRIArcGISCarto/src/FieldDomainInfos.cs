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
    /// Instantiating this interface with `new FieldDomainInfos()` creates a FieldDomainInfosClass
    /// object, which callers use through the members of IFieldDomainInfos.
    /// </summary>
    [ComImport, Guid("70A8EFF2-EAC0-43BC-A6E7-E8789DBA720A"), CoClass(typeof(FieldDomainInfosClass))]
    public interface FieldDomainInfos : IFieldDomainInfos
    {
    }
}
