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
    /// Adds no members to IEnumNetWeightAssociation; its CoClass attribute makes new
    /// EnumNetWeightAssociation() create an EnumNetWeightAssociationClass COM object.
    /// </summary>
    [ComImport, Guid("AC6BF900-9DF8-4208-A08F-2633D147319F"), CoClass(typeof(EnumNetWeightAssociationClass))]
    public interface EnumNetWeightAssociation : IEnumNetWeightAssociation
    {
    }
}
