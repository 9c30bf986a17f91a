// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("C7250BD7-A68B-4489-93BA-28E76FFDE46B"), CoClass(typeof(GPCodedValueDomainClass))]
    public interface GPCodedValueDomain : IGPCodedValueDomain
    {
    }
}
