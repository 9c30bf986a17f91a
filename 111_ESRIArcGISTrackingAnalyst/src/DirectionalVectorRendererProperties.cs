// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This lets C# code write new DirectionalVectorRendererProperties() to create
    /// DirectionalVectorRendererPropertiesClass. Every member comes from
    /// IDirectionalVectorRendererProperties.
    /// </summary>
    [ComImport, Guid("6E13D463-9E0F-48D3-A3D9-11B16CE812B0"), CoClass(typeof(DirectionalVectorRendererPropertiesClass))]
    public interface DirectionalVectorRendererProperties : IDirectionalVectorRendererProperties
    {
    }
}
