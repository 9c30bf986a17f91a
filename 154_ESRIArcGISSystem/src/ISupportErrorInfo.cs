// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Asks the native object whether the interface whose IID is passed in riid supports error
    /// info; success codes return silently, failure codes throw.
    /// </summary>
    [ComImport, Guid("698C1160-A426-4DCD-92C6-B4EE6CA2B80A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterfaceSupportsErrorInfo([In()] ref Guid riid);
    }
}
