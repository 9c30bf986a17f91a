// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Exposes IEditTemplateFactory unchanged. The CoClass attribute makes constructing
    /// EditTemplateFactory create the EditTemplateFactoryClass COM object.
    /// </summary>
    [ComImport, Guid("1072A064-FF07-4606-9484-DD6D6DB03767"), CoClass(typeof(EditTemplateFactoryClass))]
    public interface EditTemplateFactory : IEditTemplateFactory
    {
    }
}
