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
    /// CoClass interface: new IntegerSet() in C# creates an IntegerSetClass COM object, and the
    /// reference exposes the IIntegerSet members.
    /// </summary>
    [ComImport, Guid("38955C10-0705-4AE2-813D-A07AFB004DCF"), CoClass(typeof(IntegerSetClass))]
    public interface IntegerSet : IIntegerSet
    {
    }
}
