// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// The animation the status bar plays while work of unknown length runs.
    /// </summary>
    [Guid("1A736741-8BE7-4F5A-8629-4CEAF5B666E1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IAnimationProgressor : IProgressor {
    }
}
