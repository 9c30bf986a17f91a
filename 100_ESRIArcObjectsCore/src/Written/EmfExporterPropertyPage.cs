// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5FDE0994-7B12-11D2-ACF9-0000F87808EE")]
    [CoClass(typeof(EmfExporterPropertyPageClass))]
    public interface EmfExporterPropertyPage : IPropertyPage
    {
    }
}
