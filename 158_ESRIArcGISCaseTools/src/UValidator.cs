// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Carries CoClass(UValidatorClass), so C# lets `new UValidator()` create a UValidatorClass and
    /// returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("275D4BFB-5ADB-44E4-B8B4-EC1D8A2B11D0"), CoClass(typeof(UValidatorClass))]
    public interface UValidator : IUValidator
    {
    }
}
