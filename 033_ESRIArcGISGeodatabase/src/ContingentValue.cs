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
    /// new ContingentValue() creates ContingentValueClass through the CoClass attribute; all
    /// members come from IContingentValueEdit, since this interface declares none.
    /// </summary>
    [ComImport, Guid("F76E33FD-0CC3-47D9-ACA0-F0A68716A00D"), CoClass(typeof(ContingentValueClass))]
    public interface ContingentValue : IContingentValueEdit
    {
    }
}
