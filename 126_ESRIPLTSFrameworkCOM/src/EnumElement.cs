// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport, Guid("E9EC340E-5DA6-4562-8F05-D7213BAA5917"), CoClass(typeof(EnumElementClass))]
    public interface EnumElement : IEditEnumElement
    {
    }
}
