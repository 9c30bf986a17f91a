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
    /// Constructing this interface with new instantiates ObjectClassValidatorClass, and the empty
    /// body exposes just the IValidation members.
    /// </summary>
    [ComImport, Guid("773B7699-3D05-4BCC-834C-A5409AB22A0E"), CoClass(typeof(ObjectClassValidatorClass))]
    public interface ObjectClassValidator : IValidation
    {
    }
}
