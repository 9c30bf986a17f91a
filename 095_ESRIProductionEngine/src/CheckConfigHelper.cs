// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// `new CheckConfigHelper()` builds a CheckConfigHelperClass through CoClass. The class
    /// implements ICheckConfigHelper.
    /// </summary>
    [ComImport, Guid("AD952A96-F68B-4581-B6E0-98A4139E496D"), CoClass(typeof(CheckConfigHelperClass))]
    public interface CheckConfigHelper : ICheckConfigHelper
    {
    }
}
