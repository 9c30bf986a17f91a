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
    /// CoClass-linked interface: new RevBatchJobXML() creates a RevBatchJobXMLClass.
    /// </summary>
    [ComImport, Guid("AD1BCCFE-3BE9-4D42-AAA4-41D795CC28B0"), CoClass(typeof(RevBatchJobXMLClass))]
    public interface RevBatchJobXML : IRevBatchJobXML
    {
    }
}
