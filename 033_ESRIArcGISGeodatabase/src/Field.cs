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
    /// Adds no members to IField; its CoClass attribute lets C# code write new Field() to get a
    /// FieldClass object.
    /// </summary>
    [ComImport, Guid("33DF3758-7DB1-4E15-AD27-888B30F5626D"), CoClass(typeof(FieldClass))]
    public interface Field : IField
    {
    }
}
