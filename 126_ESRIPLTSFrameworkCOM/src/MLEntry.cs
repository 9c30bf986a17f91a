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
    /// Lets C# code write new MLEntry() to create an MLEntryClass COM object, used through the
    /// ICDBObject members it inherits.
    /// </summary>
    [ComImport, Guid("81F99C81-50CF-4919-9580-B3C870535E31"), CoClass(typeof(MLEntryClass))]
    public interface MLEntry : ICDBObject
    {
    }
}
