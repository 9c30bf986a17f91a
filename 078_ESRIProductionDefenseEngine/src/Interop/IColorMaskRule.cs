// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// IUnknown vtable layout: these eight getters occupy slots in declaration order, so their
    /// order must stay as written.
    /// </summary>
    [ComImport, Guid("E4FCD5E3-AF09-4177-B502-D337B71D1B1F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IColorMaskRule
    {
        /// <summary>
        /// String results use the default COM marshaling for strings, a BSTR. A failed HRESULT
        /// surfaces as a .NET exception.
        /// </summary>
        string MaskFeatureClass { get; }
        double MaskSize { get; }
        string MaskSizeUnits { get; }
        string MaskType { get; }
        IMaskingColor SourceColor { get; }
        IArray TargetColors { get; }
        IStringArray TargetLayerExclusions { get; }
        string Name { get; }
    }
}
