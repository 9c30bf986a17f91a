// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// COM interface imported by GUID that adds nothing to IRoundedValue. Its CoClass attribute
    /// lets C# code write new RoundedValue() to create a RoundedValueClass.
    /// </summary>
    [ComImport, Guid("3ACC50AF-8281-4394-B3A7-A0D1B80A3CA9"), CoClass(typeof(RoundedValueClass))]
    public interface RoundedValue : IRoundedValue
    {
    }
}
