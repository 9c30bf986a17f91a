// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A color ramp of random colors.
    /// </summary>
    [ComImport, Guid("8CF8C8F8-A40D-4E48-ADDE-FACCFFD5FE50"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRandomColorRamp : IColorRamp
    {
    }
}
