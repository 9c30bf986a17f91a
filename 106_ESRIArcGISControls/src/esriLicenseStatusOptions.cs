/*
 * Selects all license statuses (0, the default) or only the requested ones (1).
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("6C87F642-DD4E-4F42-9FC2-C888181AB918")]
    public enum esriLicenseStatusOptions
    {
        esriLicenseStatusAll = 0,
        esriLicenseStatusRequested = 1
    }
}
