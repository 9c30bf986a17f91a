// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport]
    [Guid("2CCA83E3-EFE4-4CBA-9852-6C0C7521AD8E")]
    [CoClass(typeof(ESRILicenseInfoClass))]
    public interface ESRILicenseInfo : IESRILicenseInfo
    {
    }
}
