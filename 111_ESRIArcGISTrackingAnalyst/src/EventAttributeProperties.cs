// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("4FBE106A-308C-4196-ABA6-BCC2BB6C457F"), CoClass(typeof(EventAttributePropertiesClass))]
    public interface EventAttributeProperties : IEventAttributeProperties
    {
    }
}
