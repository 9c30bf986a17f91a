// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
    [ComImport, Guid("2BB96E69-8598-42C8-93F1-74B78312891A"), CoClass(typeof(QueryAttributesClass))]
    public interface QueryAttributes : IQueryAttributes
    {
    }
}
