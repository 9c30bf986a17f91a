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
    /// This is an interface despite its name: new AttributedRelationshipClass() creates
    /// AttributedRelationshipClassClass through the CoClass attribute and exposes only the members
    /// of IRelationshipClass.
    /// </summary>
    [ComImport, Guid("688DFF50-7DF8-4329-8D7A-D2477DC9C808"), CoClass(typeof(AttributedRelationshipClassClass))]
    public interface AttributedRelationshipClass : IRelationshipClass
    {
    }
}
