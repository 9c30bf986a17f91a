// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute maps new UniqueValueTextRenderer() to UniqueValueTextRendererClass,
    /// exposed through the empty IUniqueValueTextRenderer.
    /// </summary>
    [ComImport, Guid("C3C83FA7-F31B-4A14-B2A7-76170DA428AB"), CoClass(typeof(UniqueValueTextRendererClass))]
    public interface UniqueValueTextRenderer : ESRI.ArcGIS.TrackingAnalyst.IUniqueValueTextRenderer
    {
    }
}
