// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NAClassDefinition() creates
    /// NAClassDefinitionClass. Its members are inherited from INAClassDefinition.
    /// </summary>
    [ComImport, Guid("C574E1E8-7719-49D1-BCC7-9F4B9B3F4A64"), CoClass(typeof(NAClassDefinitionClass))]
    public interface NAClassDefinition : INAClassDefinition
    {
    }
}
