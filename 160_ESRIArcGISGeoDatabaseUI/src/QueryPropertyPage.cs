// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    [ComImport]
    [Guid("7FF5459F-6F59-11D2-A07E-0000F8775BF9")]
    [CoClass(typeof(QueryPropertyPageClass))]
    public interface QueryPropertyPage : IQueryPropertyPage
    {
    }
}
