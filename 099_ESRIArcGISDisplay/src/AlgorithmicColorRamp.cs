// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass lets C# code write new AlgorithmicColorRamp() to create an AlgorithmicColorRampClass
    /// object, used through the IAlgorithmicColorRamp members.
    /// </summary>
    [ComImport, Guid("EF1564BE-DFC8-424A-91F8-CEAC290DC611"), CoClass(typeof(AlgorithmicColorRampClass))]
    public interface AlgorithmicColorRamp : IAlgorithmicColorRamp
    {
    }
}
