// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("FC84D0AC-5DC0-4366-AC47-20675FFFC8F6"), CoClass(typeof(GPBooleanClass))]
    public interface GPBoolean : IGPValue
    {
    }
}
