// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("BE15B8AB-93AB-4A7C-B16A-E6F5CBC40684"), CoClass(typeof(ArrayClass))]
    public interface Array : ESRI.ArcGIS.esriSystem.IArray
    {
    }
}
