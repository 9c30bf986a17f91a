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
    /// Lets new BelvatroAnnotationPropertiesConverter() create the
    /// BelvatroAnnotationPropertiesConverterClass COM object, which callers use through
    /// IAnnotationPropertiesConverter because this interface adds no members of its own.
    /// </summary>
    [ComImport, Guid("B01BBAD5-8BBD-4C11-B40D-DF21174198CF"), CoClass(typeof(BelvatroAnnotationPropertiesConverterClass))]
    public interface BelvatroAnnotationPropertiesConverter : IAnnotationPropertiesConverter
    {
    }
}
