// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B664E842-7D2C-417C-AAE1-9249661F366C")]
    [CoClass(typeof(TiffExporterPropertyPageClass))]
    public interface TiffExporterPropertyPage : IPropertyPage
    {
    }
}
